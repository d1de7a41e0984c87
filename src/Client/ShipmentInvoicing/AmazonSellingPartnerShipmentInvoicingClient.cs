/*
 * Declares an empty interface and a class whose constructor keeps the given HttpClient in a
 * read-only field and does no more.
 */
using System.Net.Http;

namespace Think.Amazon.SellingPartner.Client.ShipmentInvoicing
{
    public interface IAmazonSellingPartnerShipmentInvoicingClient
    {
    }

    public class AmazonSellingPartnerShipmentInvoicingClient : IAmazonSellingPartnerShipmentInvoicingClient
    {
        private readonly HttpClient _httpClient;

        public AmazonSellingPartnerShipmentInvoicingClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
    }
}
