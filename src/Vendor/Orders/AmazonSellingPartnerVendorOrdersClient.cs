using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.Orders
{
    public interface IAmazonSellingPartnerVendorOrdersClient
    {
    }

    public class AmazonSellingPartnerVendorOrdersClient : IAmazonSellingPartnerVendorOrdersClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the caller's HttpClient as given; this class never disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorOrdersClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
