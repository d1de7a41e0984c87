/*
 * An interface with no members, implemented by a class that holds the HttpClient passed to its
 * constructor.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Services
{
    public interface IAmazonSellingPartnerServicesClient
    {
    }

    public class AmazonSellingPartnerServicesClient : IAmazonSellingPartnerServicesClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Null passes through.
        /// </summary>
        public AmazonSellingPartnerServicesClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
