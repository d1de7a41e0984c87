/*
 * An empty interface and an implementation whose constructor records the HttpClient argument.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Uploads
{
    public interface IAmazonSellingPartnerUploadsClient
    {
    }

    public class AmazonSellingPartnerUploadsClient : IAmazonSellingPartnerUploadsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// The same object as the caller's; null is allowed.
        /// </summary>
        public AmazonSellingPartnerUploadsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
