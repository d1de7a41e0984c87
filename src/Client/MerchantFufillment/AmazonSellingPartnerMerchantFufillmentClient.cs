/*
 * Declares a member-less interface and an implementation whose single field is the supplied
 * HttpClient.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.MerchantFufillment
{
    public interface IAmazonSellingPartnerMerchantFufillmentClient
    {
    }

    public class AmazonSellingPartnerMerchantFufillmentClient : IAmazonSellingPartnerMerchantFufillmentClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// The caller's instance is stored, not a new one.
        /// </summary>
        public AmazonSellingPartnerMerchantFufillmentClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
