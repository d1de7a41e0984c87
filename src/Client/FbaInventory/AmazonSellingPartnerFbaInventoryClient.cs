/*
 * A member-less interface plus an implementing class; the constructor's HttpClient is the class's
 * sole state.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.FbaInventory
{
    public interface IAmazonSellingPartnerFbaInventoryClient
    {
    }

    public class AmazonSellingPartnerFbaInventoryClient : IAmazonSellingPartnerFbaInventoryClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Shares the caller's instance rather than creating one.
        /// </summary>
        public AmazonSellingPartnerFbaInventoryClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
