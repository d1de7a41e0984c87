using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.DirectFulfillmentPayments
{
    public interface IAmazonSellingPartnerVendorDirectFulfillmentPaymentsClient
    {
    }

    public class AmazonSellingPartnerVendorDirectFulfillmentPaymentsClient : IAmazonSellingPartnerVendorDirectFulfillmentPaymentsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; the caller owns it, and this class never
        /// disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorDirectFulfillmentPaymentsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
