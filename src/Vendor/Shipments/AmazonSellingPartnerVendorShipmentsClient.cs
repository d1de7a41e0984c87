using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.Shipments
{
    public interface IAmazonSellingPartnerVendorShipmentsClient
    {
    }

    public class AmazonSellingPartnerVendorShipmentsClient : IAmazonSellingPartnerVendorShipmentsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; this class never disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorShipmentsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
