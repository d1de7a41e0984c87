/*
 * A member-less interface and an implementing class whose sole state is an HttpClient.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Reports
{
    public interface IAmazonSellingPartnerReportsClient
    {
    }

    public class AmazonSellingPartnerReportsClient : IAmazonSellingPartnerReportsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Holds the argument as given.
        /// </summary>
        public AmazonSellingPartnerReportsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
