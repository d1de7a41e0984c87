/*
 * Signs every outgoing request with AWS Signature Version 4 for the execute-api service, using
 * credentials fetched anew from the resolver and its region's system name, then forwards the
 * request.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using AwsSignatureVersion4.Private;
using Think.Amazon.SellingPartner.Auth.Core;

namespace Think.Amazon.SellingPartner.Auth.HttpClient
{
    public class AmazonSpSecurityTokenHandler : DelegatingHandler
    {
        private readonly IAmazonSecurityTokenCredentialResolver _resolver;

        public AmazonSpSecurityTokenHandler(IAmazonSecurityTokenCredentialResolver resolver)
        {
            _resolver = resolver;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            ImmutableCredentials credentials = await _resolver.GetCredentialsAsync(cancellationToken).ConfigureAwait(false);
            // Only headers already on the request are covered, so x-amz-access-token is signed
            // only if an earlier handler added it; the timestamp is the current UTC time.
            await Signer.SignAsync(request, null, new KeyValuePair<string, IEnumerable<string>>[0], DateTime.UtcNow, _resolver.Region.SystemName, "execute-api", credentials).ConfigureAwait(false);
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
