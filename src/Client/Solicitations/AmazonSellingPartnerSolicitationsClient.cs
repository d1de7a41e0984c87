/*
 * A class implementing a member-less interface; its only state is the HttpClient supplied when it
 * is created.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Solicitations
{
    public interface IAmazonSellingPartnerSolicitationsClient
    {
    }

    public class AmazonSellingPartnerSolicitationsClient : IAmazonSellingPartnerSolicitationsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Kept as passed.
        /// </summary>
        public AmazonSellingPartnerSolicitationsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
