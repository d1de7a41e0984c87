/*
 * Pairs an interface with no members and a class holding only the HttpClient from its constructor.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ProductFees
{
    public interface IAmazonSellingPartnerProductFeesClient
    {
    }

    public class AmazonSellingPartnerProductFeesClient : IAmazonSellingPartnerProductFeesClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Keeps the same object.
        /// </summary>
        public AmazonSellingPartnerProductFeesClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
