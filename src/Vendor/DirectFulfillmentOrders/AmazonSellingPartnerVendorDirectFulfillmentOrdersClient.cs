using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.DirectFulfillmentOrders
{
    public interface IAmazonSellingPartnerVendorDirectFulfillmentOrdersClient
    {
    }

    public class AmazonSellingPartnerVendorDirectFulfillmentOrdersClient : IAmazonSellingPartnerVendorDirectFulfillmentOrdersClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; this class never disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorDirectFulfillmentOrdersClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
