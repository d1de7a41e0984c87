/*
 * An interface declaring no members, and a class whose constructor captures an HttpClient in a
 * read-only field.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Notifications
{
    public interface IAmazonSellingPartnerNotificationsClient
    {
    }

    public class AmazonSellingPartnerNotificationsClient : IAmazonSellingPartnerNotificationsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the reference as passed.
        /// </summary>
        public AmazonSellingPartnerNotificationsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
