/*
 * Defines an empty interface and an implementation that only records the HttpClient supplied at
 * construction in a read-only field.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ProductTypeDefinitions
{
    public interface IAmazonSellingPartnerProductTypeDefinitionsClient
    {
    }

    public class AmazonSellingPartnerProductTypeDefinitionsClient : IAmazonSellingPartnerProductTypeDefinitionsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Null is accepted.
        /// </summary>
        public AmazonSellingPartnerProductTypeDefinitionsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
