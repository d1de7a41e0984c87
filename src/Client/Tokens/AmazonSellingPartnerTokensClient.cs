/*
 * An interface declaring nothing and a class that merely holds an HttpClient reference.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.Tokens
{
    public interface IAmazonSellingPartnerTokensClient
    {
    }

    public class AmazonSellingPartnerTokensClient : IAmazonSellingPartnerTokensClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Null is stored unchecked.
        /// </summary>
        public AmazonSellingPartnerTokensClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
