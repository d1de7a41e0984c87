/*
 * An interface with no members and a class that saves the HttpClient it is given into a read-only
 * field.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ListingRestrictions
{
    public interface IAmazonSellingPartnerListingRestrictionsClient
    {
    }

    public class AmazonSellingPartnerListingRestrictionsClient : IAmazonSellingPartnerListingRestrictionsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Accepts null without error.
        /// </summary>
        public AmazonSellingPartnerListingRestrictionsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
