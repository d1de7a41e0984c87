/*
 * An empty interface and its implementation, which holds the caller's HttpClient in a read-only
 * field.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Authorization
{
    public interface IAmazonSellingPartnerAuthorizationClient
    {
    }

    public class AmazonSellingPartnerAuthorizationClient : IAmazonSellingPartnerAuthorizationClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// The caller's object is kept, not copied.
        /// </summary>
        public AmazonSellingPartnerAuthorizationClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
