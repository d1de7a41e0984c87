using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.Transaction
{
    public interface IAmazonSellingPartnerVendorTransactionClient
    {
    }

    public class AmazonSellingPartnerVendorTransactionClient : IAmazonSellingPartnerVendorTransactionClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; this class never disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorTransactionClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
