/*
 * An empty interface and a class keeping the caller's HttpClient and nothing else.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Sales
{
    public interface IAmazonSellingPartnerSalesClient
    {
    }

    public class AmazonSellingPartnerSalesClient : IAmazonSellingPartnerSalesClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// A null argument is stored too.
        /// </summary>
        public AmazonSellingPartnerSalesClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
