/*
 * An empty interface with a class that keeps the injected HttpClient and offers no operations.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Orders
{
    public interface IAmazonSellingPartnerOrdersClient
    {
    }

    public class AmazonSellingPartnerOrdersClient : IAmazonSellingPartnerOrdersClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Null is kept as given.
        /// </summary>
        public AmazonSellingPartnerOrdersClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
