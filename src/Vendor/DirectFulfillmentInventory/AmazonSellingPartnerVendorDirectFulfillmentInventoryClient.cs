using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.DirectFulfillmentInventory
{
    public interface IAmazonSellingPartnerVendorDirectFulfillmentInventoryClient
    {
    }

    public class AmazonSellingPartnerVendorDirectFulfillmentInventoryClient : IAmazonSellingPartnerVendorDirectFulfillmentInventoryClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; the caller owns it, and this class never
        /// disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorDirectFulfillmentInventoryClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
