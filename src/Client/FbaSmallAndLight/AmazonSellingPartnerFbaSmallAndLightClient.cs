/*
 * The class stores the HttpClient passed in and implements an interface that declares no members.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.FbaSmallAndLight
{
    public interface IAmazonSellingPartnerFbaSmallAndLightClient
    {
    }

    public class AmazonSellingPartnerFbaSmallAndLightClient : IAmazonSellingPartnerFbaSmallAndLightClient
    {
        /// <summary>
        /// Readonly, so fixed for the object's lifetime.
        /// </summary>
        private readonly HttpClient _httpClient;

        public AmazonSellingPartnerFbaSmallAndLightClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
