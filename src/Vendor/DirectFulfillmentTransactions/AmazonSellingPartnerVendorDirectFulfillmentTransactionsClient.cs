using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.DirectFulfillmentTransactions
{
    public interface IAmazonSellingPartnerVendorDirectFulfillmentTransactionsClient
    {
    }

    public class AmazonSellingPartnerVendorDirectFulfillmentTransactionsClient : IAmazonSellingPartnerVendorDirectFulfillmentTransactionsClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the HttpClient the caller passes in; the caller owns it, and this class never
        /// disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorDirectFulfillmentTransactionsClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
