/*
 * Implements a contract with no members; the class's only work is storing the HttpClient it
 * receives.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.CatalogItems
{
    public interface IAmazonSellingPartnerCatalogItemsClient
    {
    }

    public class AmazonSellingPartnerCatalogItemsClient : IAmazonSellingPartnerCatalogItemsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// No argument check is made, so null is stored.
        /// </summary>
        public AmazonSellingPartnerCatalogItemsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
