using System.Net.Http;

namespace Think.Amazon.SellingPartner.Vendor.Invoices
{
    public interface IAmazonSellingPartnerVendorInvoicesClient
    {
    }

    public class AmazonSellingPartnerVendorInvoicesClient : IAmazonSellingPartnerVendorInvoicesClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Stores the caller's HttpClient as given; this class never disposes it.
        /// </summary>
        public AmazonSellingPartnerVendorInvoicesClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
