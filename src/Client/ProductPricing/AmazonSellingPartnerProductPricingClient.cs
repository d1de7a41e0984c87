/*
 * A class storing the HttpClient it receives, implementing an interface that has no members.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ProductPricing
{
    public interface IAmazonSellingPartnerProductPricingClient
    {
    }

    public class AmazonSellingPartnerProductPricingClient : IAmazonSellingPartnerProductPricingClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// No copy is made; the caller's instance is held.
        /// </summary>
        public AmazonSellingPartnerProductPricingClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
