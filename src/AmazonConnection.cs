/*
 * Gives one entry point to the Selling Partner API areas, each through a property that returns a
 * typed client. The constructor asks the ConnectionInfo to build a single HttpClient, and every
 * area client is later constructed around that same HttpClient. Each property creates its client
 * on the first read, stores it in its private field and returns the stored object on later reads.
 * So the order of access does not matter, and a connection pays only for the areas it actually
 * touches. ConnectionInfo must be complete before construction, because the HttpClient is built
 * immediately from its values.
 */
using System.Net.Http;
using Think.Amazon.SellingPartner.Client.APlusContent;
using Think.Amazon.SellingPartner.Client.Authorization;
using Think.Amazon.SellingPartner.Client.CatalogItems;
using Think.Amazon.SellingPartner.Client.EasyShip;
using Think.Amazon.SellingPartner.Client.FbaInboundEligility;
using Think.Amazon.SellingPartner.Client.FbaInventory;
using Think.Amazon.SellingPartner.Client.FbaSmallAndLight;
using Think.Amazon.SellingPartner.Client.Feed;
using Think.Amazon.SellingPartner.Client.Finances;
using Think.Amazon.SellingPartner.Client.FulfillmentInbound;
using Think.Amazon.SellingPartner.Client.FulfillmentOutbound;
using Think.Amazon.SellingPartner.Client.ListingItems;
using Think.Amazon.SellingPartner.Client.ListingRestrictions;
using Think.Amazon.SellingPartner.Client.MerchantFufillment;
using Think.Amazon.SellingPartner.Client.Messaging;
using Think.Amazon.SellingPartner.Client.Notifications;
using Think.Amazon.SellingPartner.Client.Orders;
using Think.Amazon.SellingPartner.Client.ProductFees;
using Think.Amazon.SellingPartner.Client.ProductPricing;
using Think.Amazon.SellingPartner.Client.ProductTypeDefinitions;
using Think.Amazon.SellingPartner.Client.Reports;
using Think.Amazon.SellingPartner.Client.Sales;
using Think.Amazon.SellingPartner.Client.Sellers;
using Think.Amazon.SellingPartner.Client.Services;
using Think.Amazon.SellingPartner.Client.ShipmentInvoicing;
using Think.Amazon.SellingPartner.Client.Solicitations;
using Think.Amazon.SellingPartner.Client.Tokens;
using Think.Amazon.SellingPartner.Client.Uploads;
using Think.Amazon.SellingPartner.Vendor.DirectFulfillmentInventory;
using Think.Amazon.SellingPartner.Vendor.DirectFulfillmentOrders;
using Think.Amazon.SellingPartner.Vendor.DirectFulfillmentPayments;
using Think.Amazon.SellingPartner.Vendor.DirectFulfillmentShipment;
using Think.Amazon.SellingPartner.Vendor.DirectFulfillmentTransactions;
using Think.Amazon.SellingPartner.Vendor.Invoices;
using Think.Amazon.SellingPartner.Vendor.Orders;
using Think.Amazon.SellingPartner.Vendor.Shipments;
using Think.Amazon.SellingPartner.Vendor.Transaction;

namespace Think.Amazon.SellingPartner
{
    /// <summary>
    /// Two connections made from the same ConnectionInfo share nothing: each constructor call runs
    /// BuildHttpClient again and gets its own HttpClient and handler chain.
    /// </summary>
    public class AmazonConnection
    {
        #region Client
        /// <summary>
        /// Each field starts null and is written only by its matching getter below; nothing clears
        /// it, so once set it lives as long as this connection.
        /// </summary>
        private IAmazonSellingPartnerAPlusContentClient _aPlusContentClient;
        private IAmazonSellingPartnerAuthorizationClient _authorizationClient;
        private IAmazonSellingPartnerCatalogItemsClient _catalogItemsClient;
        private IAmazonSellingPartnerEasyShipClient _easyShipClient;
        private IAmazonSellingPartnerFbaInboundEligilityClient _fbaInboundEligilityClient;
        private IAmazonSellingPartnerFbaInventoryClient _fbaInventoryClient;
        private IAmazonSellingPartnerFbaSmallAndLightClient _fbaSmallAndLightClient;
        private IAmazonSellingPartnerFeedClient _feedClient;
        private IAmazonSellingPartnerFinancesClient _financesClient;
        private IAmazonSellingPartnerFulfillmentInboundClient _fulfillmentInboundClient;
        private IAmazonSellingPartnerFulfillmentOutboundClient _fulfillmentOutboundClient;
        private IAmazonSellingPartnerListingItemsClient _listingItemsClient;
        private IAmazonSellingPartnerListingRestrictionsClient _listingRestrictionsClient;
        private IAmazonSellingPartnerMerchantFufillmentClient _merchantFufillmentClient;
        private IAmazonSellingPartnerMessagingClient _messagingClient;
        private IAmazonSellingPartnerNotificationsClient _notificationsClient;
        private IAmazonSellingPartnerOrdersClient _ordersClient;
        private IAmazonSellingPartnerProductFeesClient _productFeesClient;
        private IAmazonSellingPartnerProductPricingClient _productPricingClient;
        private IAmazonSellingPartnerProductTypeDefinitionsClient _productTypeDefinitionsClient;
        private IAmazonSellingPartnerReportsClient _reportsClient;
        private IAmazonSellingPartnerSalesClient _salesClient;
        private IAmazonSellingPartnerSellersClient _sellersClient;
        private IAmazonSellingPartnerServicesClient _servicesClient;
        private IAmazonSellingPartnerShipmentInvoicingClient _shipmentInvoicingClient;
        private IAmazonSellingPartnerSolicitationsClient _solicitationsClient;
        private IAmazonSellingPartnerTokensClient _tokensClient;
        private IAmazonSellingPartnerUploadsClient _uploadsClient;
        private IAmazonSellingPartnerVendorDirectFulfillmentInventoryClient _vendorDirectFulfillmentInventoryClient;
        private IAmazonSellingPartnerVendorDirectFulfillmentOrdersClient _vendorDirectFulfillmentOrdersClient;
        private IAmazonSellingPartnerVendorDirectFulfillmentPaymentsClient _vendorDirectFulfillmentPaymentsClient;
        private IAmazonSellingPartnerVendorDirectFulfillmentShipmentClient _vendorDirectFulfillmentShipmentClient;
        private IAmazonSellingPartnerVendorDirectFulfillmentTransactionsClient _vendorDirectFulfillmentTransactionsClient;
        private IAmazonSellingPartnerVendorInvoicesClient _vendorInvoicesClient;
        private IAmazonSellingPartnerVendorOrdersClient _vendorOrdersClient;
        private IAmazonSellingPartnerVendorShipmentsClient _vendorShipmentsClient;
        private IAmazonSellingPartnerVendorTransactionClient _vendorTransactionClient;
        #endregion
        /// <summary>
        /// This is the very instance passed to the constructor, not a copy. Editing its properties
        /// later changes what this property shows but not Client, whose handlers and base address
        /// were built from the values present at construction.
        /// </summary>
        public ConnectionInfo ConnectionInfo { get; }
        /// <summary>
        /// Get-only and assigned once in the constructor, so every area client created below sends
        /// its requests through this one HttpClient and its authentication handlers.
        /// </summary>
        public HttpClient Client { get; }
        /// <summary>
        /// A null ci is stored as is and then throws NullReferenceException when BuildHttpClient is
        /// called on it.
        /// </summary>
        public AmazonConnection(ConnectionInfo ci)
        {
            ConnectionInfo = ci;
            // BuildHttpClient dereferences EndPoint.Endpoint, so a ConnectionInfo without EndPoint
            // set fails here rather than on the first request.
            Client=ci.BuildHttpClient();
        }
        /// <summary>
        /// The first read constructs the client around the shared Client and caches it; later reads
        /// return that same object, so any state it keeps carries over between calls.
        /// </summary>
        public IAmazonSellingPartnerAPlusContentClient APlusContent
        {
            get
            {
                if (_aPlusContentClient == null)
                {
                    _aPlusContentClient = new AmazonSellingPartnerAPlusContentClient(Client);
                }
                return _aPlusContentClient;
            }
        }
        /// <summary>
        /// No client object exists for an area until its property is read, so areas never used cost
        /// only a null field.
        /// </summary>
        public IAmazonSellingPartnerAuthorizationClient Authorization
        {
            get
            {
                if (_authorizationClient == null)
                {
                    _authorizationClient = new AmazonSellingPartnerAuthorizationClient(Client);
                }
                return _authorizationClient;
            }
        }
        /// <summary>
        /// Repeated reads give the same reference: ReferenceEquals(conn.CatalogItems,
        /// conn.CatalogItems) is true, and the first of those two reads is the one that builds it.
        /// </summary>
        public IAmazonSellingPartnerCatalogItemsClient CatalogItems
        {
            get
            {
                if (_catalogItemsClient == null)
                {
                    _catalogItemsClient = new AmazonSellingPartnerCatalogItemsClient(Client);
                }
                return _catalogItemsClient;
            }
        }
        /// <summary>
        /// Callers see only the interface type; the concrete EasyShip class is chosen here and
        /// cannot be replaced from outside.
        /// </summary>
        public IAmazonSellingPartnerEasyShipClient EasyShip
        {
            get
            {
                if (_easyShipClient == null)
                {
                    _easyShipClient = new AmazonSellingPartnerEasyShipClient(Client);
                }
                return _easyShipClient;
            }
        }
        /// <summary>
        /// The property, field and types all use the spelling FbaInboundEligility, so callers must
        /// write that exact name.
        /// </summary>
        public IAmazonSellingPartnerFbaInboundEligilityClient FbaInboundEligility
        {
            get
            {
                if (_fbaInboundEligilityClient == null)
                {
                    _fbaInboundEligilityClient = new AmazonSellingPartnerFbaInboundEligilityClient(Client);
                }
                return _fbaInboundEligilityClient;
            }
        }
        /// <summary>
        /// Built with the shared Client as its only argument; ConnectionInfo values such as
        /// MarketPlace are not passed to it here.
        /// </summary>
        public IAmazonSellingPartnerFbaInventoryClient FbaInventory
        {
            get
            {
                if (_fbaInventoryClient == null)
                {
                    _fbaInventoryClient = new AmazonSellingPartnerFbaInventoryClient(Client);
                }
                return _fbaInventoryClient;
            }
        }
        /// <summary>
        /// The field is private and only this getter writes it, so a different FbaSmallAndLight
        /// client cannot be injected into an existing connection.
        /// </summary>
        public IAmazonSellingPartnerFbaSmallAndLightClient FbaSmallAndLight
        {
            get
            {
                if (_fbaSmallAndLightClient == null)
                {
                    _fbaSmallAndLightClient = new AmazonSellingPartnerFbaSmallAndLightClient(Client);
                }
                return _fbaSmallAndLightClient;
            }
        }
        /// <summary>
        /// Creating this client makes no new HttpClient; Feed requests use the same handler chain
        /// and base address as every other area.
        /// </summary>
        public IAmazonSellingPartnerFeedClient Feed
        {
            get
            {
                if (_feedClient == null)
                {
                    _feedClient = new AmazonSellingPartnerFeedClient(Client);
                }
                return _feedClient;
            }
        }
        /// <summary>
        /// There is no setter, so the cached instance can't be swapped or cleared; a fresh Finances
        /// client needs a new AmazonConnection.
        /// </summary>
        public IAmazonSellingPartnerFinancesClient Finances
        {
            get
            {
                if (_financesClient == null)
                {
                    _financesClient = new AmazonSellingPartnerFinancesClient(Client);
                }
                return _financesClient;
            }
        }
        /// <summary>
        /// Inbound and outbound fulfillment have separate fields and clients; reading one property
        /// does not create the other.
        /// </summary>
        public IAmazonSellingPartnerFulfillmentInboundClient FulfillmentInbound
        {
            get
            {
                if (_fulfillmentInboundClient == null)
                {
                    _fulfillmentInboundClient = new AmazonSellingPartnerFulfillmentInboundClient(Client);
                }
                return _fulfillmentInboundClient;
            }
        }
        /// <summary>
        /// Created on demand like the rest; the outbound client shares the base address computed
        /// from EndPoint at construction.
        /// </summary>
        public IAmazonSellingPartnerFulfillmentOutboundClient FulfillmentOutbound
        {
            get
            {
                if (_fulfillmentOutboundClient == null)
                {
                    _fulfillmentOutboundClient = new AmazonSellingPartnerFulfillmentOutboundClient(Client);
                }
                return _fulfillmentOutboundClient;
            }
        }
        /// <summary>
        /// ListingItems and ListingRestrictionsClient give two distinct objects, even though both
        /// wrap the same Client.
        /// </summary>
        public IAmazonSellingPartnerListingItemsClient ListingItems
        {
            get
            {
                if (_listingItemsClient == null)
                {
                    _listingItemsClient = new AmazonSellingPartnerListingItemsClient(Client);
                }
                return _listingItemsClient;
            }
        }
        /// <summary>
        /// Unlike most properties here, this name ends in Client; it still returns the interface
        /// and caches it in _listingRestrictionsClient.
        /// </summary>
        public IAmazonSellingPartnerListingRestrictionsClient ListingRestrictionsClient
        {
            get
            {
                if (_listingRestrictionsClient == null)
                {
                    _listingRestrictionsClient = new AmazonSellingPartnerListingRestrictionsClient(Client);
                }
                return _listingRestrictionsClient;
            }
        }
        /// <summary>
        /// Spelled MerchantFufillment in the property, field and types alike.
        /// </summary>
        public IAmazonSellingPartnerMerchantFufillmentClient MerchantFufillment
        {
            get
            {
                if (_merchantFufillmentClient == null)
                {
                    _merchantFufillmentClient = new AmazonSellingPartnerMerchantFufillmentClient(Client);
                }
                return _merchantFufillmentClient;
            }
        }
        /// <summary>
        /// Messaging requests pass through the same access-token and security-token handlers as
        /// every other area.
        /// </summary>
        public IAmazonSellingPartnerMessagingClient Messaging
        {
            get
            {
                if (_messagingClient == null)
                {
                    _messagingClient = new AmazonSellingPartnerMessagingClient(Client);
                }
                return _messagingClient;
            }
        }
        /// <summary>
        /// Also named with a Client suffix, like ListingRestrictionsClient; the caching pattern is
        /// unchanged.
        /// </summary>
        public IAmazonSellingPartnerNotificationsClient NotificationsClient
        {
            get
            {
                if (_notificationsClient == null)
                {
                    _notificationsClient = new AmazonSellingPartnerNotificationsClient(Client);
                }
                return _notificationsClient;
            }
        }
        /// <summary>
        /// Comes from the Client.Orders namespace; VendorOrders further down is a different
        /// interface from Vendor.Orders, stored in its own field.
        /// </summary>
        public IAmazonSellingPartnerOrdersClient Orders
        {
            get
            {
                if (_ordersClient == null)
                {
                    _ordersClient = new AmazonSellingPartnerOrdersClient(Client);
                }
                return _ordersClient;
            }
        }
        /// <summary>
        /// ProductFees and ProductPricing are separate clients; reading one leaves the other's
        /// field null.
        /// </summary>
        public IAmazonSellingPartnerProductFeesClient ProductFees
        {
            get
            {
                if (_productFeesClient == null)
                {
                    _productFeesClient = new AmazonSellingPartnerProductFeesClient(Client);
                }
                return _productFeesClient;
            }
        }
        public IAmazonSellingPartnerProductPricingClient ProductPricing
        {
            get
            {
                if (_productPricingClient == null)
                {
                    _productPricingClient = new AmazonSellingPartnerProductPricingClient(Client);
                }
                return _productPricingClient;
            }
        }
        /// <summary>
        /// Built only when first read, so ProductTypeDefinitions is never constructed on a
        /// connection that doesn't use it.
        /// </summary>
        public IAmazonSellingPartnerProductTypeDefinitionsClient ProductTypeDefinitions
        {
            get
            {
                if (_productTypeDefinitionsClient == null)
                {
                    _productTypeDefinitionsClient = new AmazonSellingPartnerProductTypeDefinitionsClient(Client);
                }
                return _productTypeDefinitionsClient;
            }
        }
        /// <summary>
        /// The Reports client is created once per connection and then reused by every caller that
        /// holds this connection.
        /// </summary>
        public IAmazonSellingPartnerReportsClient Reports
        {
            get
            {
                if (_reportsClient == null)
                {
                    _reportsClient = new AmazonSellingPartnerReportsClient(Client);
                }
                return _reportsClient;
            }
        }
        /// <summary>
        /// Sales and Sellers are unrelated caches despite the similar names; each has its own
        /// field.
        /// </summary>
        public IAmazonSellingPartnerSalesClient Sales
        {
            get
            {
                if (_salesClient == null)
                {
                    _salesClient = new AmazonSellingPartnerSalesClient(Client);
                }
                return _salesClient;
            }
        }
        public IAmazonSellingPartnerSellersClient Sellers
        {
            get
            {
                if (_sellersClient == null)
                {
                    _sellersClient = new AmazonSellingPartnerSellersClient(Client);
                }
                return _sellersClient;
            }
        }
        /// <summary>
        /// The same lazy construction over Client, exposed as Services.
        /// </summary>
        public IAmazonSellingPartnerServicesClient Services
        {
            get
            {
                if (_servicesClient == null)
                {
                    _servicesClient = new AmazonSellingPartnerServicesClient(Client);
                }
                return _servicesClient;
            }
        }
        /// <summary>
        /// The ShipmentInvoicing client is built on first access, like every other area.
        /// </summary>
        public IAmazonSellingPartnerShipmentInvoicingClient ShipmentInvoicing
        {
            get
            {
                if (_shipmentInvoicingClient == null)
                {
                    _shipmentInvoicingClient = new AmazonSellingPartnerShipmentInvoicingClient(Client);
                }
                return _shipmentInvoicingClient;
            }
        }
        /// <summary>
        /// Solicitations receives only the HttpClient; any per-request values must come from its
        /// own method arguments.
        /// </summary>
        public IAmazonSellingPartnerSolicitationsClient Solicitations
        {
            get
            {
                if (_solicitationsClient == null)
                {
                    _solicitationsClient = new AmazonSellingPartnerSolicitationsClient(Client);
                }
                return _solicitationsClient;
            }
        }
        /// <summary>
        /// Tokens uses the same handler chain as the other areas; this class hands it no separate
        /// credentials.
        /// </summary>
        public IAmazonSellingPartnerTokensClient Tokens
        {
            get
            {
                if (_tokensClient == null)
                {
                    _tokensClient = new AmazonSellingPartnerTokensClient(Client);
                }
                return _tokensClient;
            }
        }
        /// <summary>
        /// Uploads shares Client too, so it also inherits that client's base address and handlers.
        /// </summary>
        public IAmazonSellingPartnerUploadsClient Uploads
        {
            get
            {
                if (_uploadsClient == null)
                {
                    _uploadsClient = new AmazonSellingPartnerUploadsClient(Client);
                }
                return _uploadsClient;
            }
        }
        /// <summary>
        /// From here down the clients come from the Vendor namespaces, but they are built the same
        /// way over the same Client, so vendor and seller calls share one authentication chain.
        /// </summary>
        public IAmazonSellingPartnerVendorDirectFulfillmentInventoryClient VendorDirectFulfillmentInventory
        {
            get
            {
                if (_vendorDirectFulfillmentInventoryClient == null)
                {
                    _vendorDirectFulfillmentInventoryClient = new AmazonSellingPartnerVendorDirectFulfillmentInventoryClient(Client);
                }
                return _vendorDirectFulfillmentInventoryClient;
            }
        }
        /// <summary>
        /// VendorDirectFulfillmentOrders is a different type and field from Orders and
        /// VendorOrders.
        /// </summary>
        public IAmazonSellingPartnerVendorDirectFulfillmentOrdersClient VendorDirectFulfillmentOrders
        {
            get
            {
                if (_vendorDirectFulfillmentOrdersClient == null)
                {
                    _vendorDirectFulfillmentOrdersClient = new AmazonSellingPartnerVendorDirectFulfillmentOrdersClient(Client);
                }
                return _vendorDirectFulfillmentOrdersClient;
            }
        }
        /// <summary>
        /// The property name is singular, Payment, while the field and types say Payments.
        /// </summary>
        public IAmazonSellingPartnerVendorDirectFulfillmentPaymentsClient VendorDirectFulfillmentPayment
        {
            get
            {
                if (_vendorDirectFulfillmentPaymentsClient == null)
                {
                    _vendorDirectFulfillmentPaymentsClient = new AmazonSellingPartnerVendorDirectFulfillmentPaymentsClient(Client);
                }
                return _vendorDirectFulfillmentPaymentsClient;
            }
        }
        /// <summary>
        /// The DirectFulfillment shipment client is cached separately from VendorShipments below.
        /// </summary>
        public IAmazonSellingPartnerVendorDirectFulfillmentShipmentClient VendorDirectFulfillmentShipment
        {
            get
            {
                if (_vendorDirectFulfillmentShipmentClient == null)
                {
                    _vendorDirectFulfillmentShipmentClient = new AmazonSellingPartnerVendorDirectFulfillmentShipmentClient(Client);
                }
                return _vendorDirectFulfillmentShipmentClient;
            }
        }
        /// <summary>
        /// The plural Transactions here comes from Vendor.DirectFulfillmentTransactions;
        /// VendorTransaction at the end is a different client.
        /// </summary>
        public IAmazonSellingPartnerVendorDirectFulfillmentTransactionsClient VendorDirectFulfillmentTransactions
        {
            get
            {
                if (_vendorDirectFulfillmentTransactionsClient == null)
                {
                    _vendorDirectFulfillmentTransactionsClient = new AmazonSellingPartnerVendorDirectFulfillmentTransactionsClient(Client);
                }
                return _vendorDirectFulfillmentTransactionsClient;
            }
        }
        /// <summary>
        /// VendorInvoices is lazily constructed over the shared Client like the areas above.
        /// </summary>
        public IAmazonSellingPartnerVendorInvoicesClient VendorInvoices
        {
            get
            {
                if (_vendorInvoicesClient == null)
                {
                    _vendorInvoicesClient = new AmazonSellingPartnerVendorInvoicesClient(Client);
                }
                return _vendorInvoicesClient;
            }
        }
        /// <summary>
        /// VendorOrders is the vendor counterpart kept apart from the seller-side Orders cache.
        /// </summary>
        public IAmazonSellingPartnerVendorOrdersClient VendorOrders
        {
            get
            {
                if (_vendorOrdersClient == null)
                {
                    _vendorOrdersClient = new AmazonSellingPartnerVendorOrdersClient(Client);
                }
                return _vendorOrdersClient;
            }
        }
        /// <summary>
        /// VendorShipments is the vendor client built on first read and reused afterwards.
        /// </summary>
        public IAmazonSellingPartnerVendorShipmentsClient VendorShipments
        {
            get
            {
                if (_vendorShipmentsClient == null)
                {
                    _vendorShipmentsClient = new AmazonSellingPartnerVendorShipmentsClient(Client);
                }
                return _vendorShipmentsClient;
            }
        }
        /// <summary>
        /// The last lazily created client; its name is singular and it comes from the
        /// Vendor.Transaction namespace.
        /// </summary>
        public IAmazonSellingPartnerVendorTransactionClient VendorTransaction
        {
            get
            {
                if (_vendorTransactionClient == null)
                {
                    _vendorTransactionClient = new AmazonSellingPartnerVendorTransactionClient(Client);
                }
                return _vendorTransactionClient;
            }
        }

    }
    
    
}
