/*
 * Provides an empty interface and an implementation whose constructor saves an HttpClient and does
 * nothing more.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.FulfillmentInbound
{
    public interface IAmazonSellingPartnerFulfillmentInboundClient
    {
    }

    public class AmazonSellingPartnerFulfillmentInboundClient : IAmazonSellingPartnerFulfillmentInboundClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Whatever is passed, null too, is stored.
        /// </summary>
        public AmazonSellingPartnerFulfillmentInboundClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
