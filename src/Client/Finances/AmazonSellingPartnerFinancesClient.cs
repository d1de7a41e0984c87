/*
 * An interface with no members; its implementation only records the HttpClient given at
 * construction.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Finances
{
    public interface IAmazonSellingPartnerFinancesClient
    {
    }

    public class AmazonSellingPartnerFinancesClient : IAmazonSellingPartnerFinancesClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// The same object the caller passed is kept.
        /// </summary>
        public AmazonSellingPartnerFinancesClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
