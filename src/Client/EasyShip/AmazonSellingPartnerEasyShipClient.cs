/*
 * A class and an interface with no operations; construction captures an HttpClient and nothing
 * else.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.EasyShip
{
    public interface IAmazonSellingPartnerEasyShipClient
    {
    }

    public class AmazonSellingPartnerEasyShipClient : IAmazonSellingPartnerEasyShipClient
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned.
        /// </summary>
        private readonly HttpClient _httpClient;

        public AmazonSellingPartnerEasyShipClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
