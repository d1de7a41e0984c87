/*
 * The class implements an empty interface and only holds the HttpClient handed to it.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Messaging
{
    public interface IAmazonSellingPartnerMessagingClient
    {
    }

    public class AmazonSellingPartnerMessagingClient : IAmazonSellingPartnerMessagingClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Null is stored unchecked.
        /// </summary>
        public AmazonSellingPartnerMessagingClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
