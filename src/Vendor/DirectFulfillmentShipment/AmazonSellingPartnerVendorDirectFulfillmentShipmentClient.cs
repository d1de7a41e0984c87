using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.DirectFulfillmentShipment
{
    public interface IAmazonSellingPartnerVendorDirectFulfillmentShipmentClient
    {
    }

    public class AmazonSellingPartnerVendorDirectFulfillmentShipmentClient : IAmazonSellingPartnerVendorDirectFulfillmentShipmentClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; the caller owns it, and this class never
        /// disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorDirectFulfillmentShipmentClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
