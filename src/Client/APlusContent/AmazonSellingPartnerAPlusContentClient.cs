/*
 * Pairs a member-less interface with an implementing class whose only state is an HttpClient.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.APlusContent
{
    public interface IAmazonSellingPartnerAPlusContentClient
    {
    }

    public class AmazonSellingPartnerAPlusContentClient : IAmazonSellingPartnerAPlusContentClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the argument as given; null is accepted.
        /// </summary>
        public AmazonSellingPartnerAPlusContentClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
