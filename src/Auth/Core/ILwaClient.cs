/*
 * Contract for fetching an access token string asynchronously, as AmazonSpAccessTokenHandler does
 * for each request.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Think.Amazon.SellingPartner.Auth.Core
{
    public interface ILwaClient
    {
        Task<string> GetAccessTokenAsync(CancellationToken cancellationToken);
    }
}
