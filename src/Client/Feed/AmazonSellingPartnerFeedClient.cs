/*
 * An interface without members and a class holding only an HttpClient reference.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Feed
{
    public interface IAmazonSellingPartnerFeedClient
    {
    }

    public class AmazonSellingPartnerFeedClient : IAmazonSellingPartnerFeedClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Takes the instance as is, null included.
        /// </summary>
        public AmazonSellingPartnerFeedClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
