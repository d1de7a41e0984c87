/*
 * A class and an interface without operations; the constructor only saves an HttpClient.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Sellers
{
    public interface IAmazonSellingPartnerSellersClient
    {
    }

    public class AmazonSellingPartnerSellersClient : IAmazonSellingPartnerSellersClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the caller's instance, not a copy.
        /// </summary>
        public AmazonSellingPartnerSellersClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
