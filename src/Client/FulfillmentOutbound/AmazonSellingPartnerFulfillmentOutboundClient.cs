/*
 * A class keeping one HttpClient reference, implementing an interface that declares nothing to
 * call.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.FulfillmentOutbound
{
    public interface IAmazonSellingPartnerFulfillmentOutboundClient
    {
    }

    public class AmazonSellingPartnerFulfillmentOutboundClient : IAmazonSellingPartnerFulfillmentOutboundClient
    {
        /// <summary>
        /// Set only by the constructor and never reassigned.
        /// </summary>
        private readonly HttpClient _httpClient;

        public AmazonSellingPartnerFulfillmentOutboundClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
