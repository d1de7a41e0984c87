/*
 * Supplies what request signing needs: the AWS region to sign for and a source of temporary
 * credentials.
 */
using System.Threading;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;

namespace Think.Amazon.SellingPartner.Auth.Core
{
    public interface IAmazonSecurityTokenCredentialResolver
    {
        RegionEndpoint Region { get; }
        Task<ImmutableCredentials> GetCredentialsAsync(CancellationToken cancellationToken);
    }
}
