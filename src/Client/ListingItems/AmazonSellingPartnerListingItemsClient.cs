/*
 * An empty interface and an implementing class; the HttpClient passed to the constructor is the
 * only thing held.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ListingItems
{
    public interface IAmazonSellingPartnerListingItemsClient
    {
    }

    public class AmazonSellingPartnerListingItemsClient : IAmazonSellingPartnerListingItemsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Kept by reference, not copied.
        /// </summary>
        public AmazonSellingPartnerListingItemsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
