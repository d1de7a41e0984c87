/*
 * A pipeline stage that obtains an access token from the ILwaClient for every outgoing request and
 * adds it as the x-amz-access-token header before passing the request on.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Think.Amazon.SellingPartner.Auth.Core;

namespace Think.Amazon.SellingPartner.Auth.HttpClient
{
    public class AmazonSpAccessTokenHandler : DelegatingHandler
    {
        private readonly ILwaClient _lwaClient;

        public AmazonSpAccessTokenHandler(ILwaClient lwaClient)
        {
            _lwaClient = lwaClient;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Add appends, so a header that is already present gains a second value.
            request.Headers.Add("x-amz-access-token", await _lwaClient.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false));
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
