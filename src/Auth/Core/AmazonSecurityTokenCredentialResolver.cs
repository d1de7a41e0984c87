/*
 * Turns a long-term access key and secret into temporary role credentials by calling STS
 * AssumeRole on every GetCredentialsAsync call, with no caching. Each call builds and disposes its
 * own STS client for the stored region.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;
using Amazon.SecurityToken;
using Amazon.SecurityToken.Model;

namespace Think.Amazon.SellingPartner.Auth.Core
{
    public class AmazonSecurityTokenCredentialResolver : IAmazonSecurityTokenCredentialResolver
    {
        private readonly string _roleArn;
        private readonly string _accessKey;
        private readonly string _secretKey;
        private readonly int _durationSeconds;
        private readonly string _roleSessionName;

        public AmazonSecurityTokenCredentialResolver(string endpoint, string roleArn, string accessKey, string secretKey, RegionEndpoint region, int durationSeconds, string roleSessionName)
        {
            _roleArn = roleArn;
            _accessKey = accessKey;
            _secretKey = secretKey;
            Region = region;
            _durationSeconds = durationSeconds;
            _roleSessionName = roleSessionName;
        }

        public RegionEndpoint Region { get; }

        public async Task<ImmutableCredentials> GetCredentialsAsync(CancellationToken cancellationToken)
        {
            // Disposed when the using block ends, so one client serves exactly one AssumeRole
            // call.
            using (AmazonSecurityTokenServiceClient client = new AmazonSecurityTokenServiceClient(_accessKey, _secretKey, Region))
            {
                AssumeRoleRequest request = new AssumeRoleRequest
                {
                    RoleArn = _roleArn,
                    DurationSeconds = _durationSeconds,
                    RoleSessionName = _roleSessionName ?? Guid.NewGuid().ToString()
                };
                AssumeRoleResponse response = await client.AssumeRoleAsync(request, cancellationToken).ConfigureAwait(false);
                // ImmutableCredentials holds only the key, secret and session token; the
                // expiration that STS returned is dropped.
                return response.Credentials.GetCredentials();
            }
        }
    }
}
