/*
 * Defines an empty interface and a class that implements it by keeping the injected HttpClient and
 * exposing nothing.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.FbaInboundEligility
{
    public interface IAmazonSellingPartnerFbaInboundEligilityClient
    {
    }

    public class AmazonSellingPartnerFbaInboundEligilityClient : IAmazonSellingPartnerFbaInboundEligilityClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// A null argument is kept without complaint.
        /// </summary>
        public AmazonSellingPartnerFbaInboundEligilityClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
