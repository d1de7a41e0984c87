/*
 * Holds the credentials, marketplace and endpoints for a connection and turns them into an
 * authenticated HttpClient. The static lookups map a string to a predefined instance by scanning
 * public static fields with reflection. BuildHttpClient wires an LWA client and a security-token
 * resolver into a chain of message handlers.
 */
using System;
using System.Net.Http;
using System.Reflection;
using Amazon;
using Think.Amazon.SellingPartner.Auth.Core;
using Think.Amazon.SellingPartner.Auth.HttpClient;
using Think.Amazon.SellingPartner.Core;

namespace Think.Amazon.SellingPartner
{
    public class ConnectionInfo
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        
        public string RoleArn { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RefreshToken { get; set; }
        public AmazonMarketplace MarketPlace { get; set; }
        public RegionEndpoint RegionEndpoint { get; set; }
        public AmazonSpApiEndpoint EndPoint { get; set; }
        /// <summary>
        /// Returns the first matching field; a null id matches a field whose MarketplaceId is null,
        /// and otherwise no match gives null.
        /// </summary>
        public static AmazonMarketplace GetMarketPlaceByID(string marketplaceId)
        {
            foreach (FieldInfo fieldInfo in typeof(AmazonMarketplace).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fieldInfo.FieldType == typeof(AmazonMarketplace))
                {
                    AmazonMarketplace amazonMarketplace = fieldInfo.GetValue(null) as AmazonMarketplace;
                    if (amazonMarketplace != null && amazonMarketplace.MarketplaceId == marketplaceId)
                    {
                        return amazonMarketplace;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Matching by SystemName is case-sensitive, so "eu-west-1" can match but "EU-WEST-1"
        /// returns null.
        /// </summary>
        public static RegionEndpoint GetRegionEndpointBySystemName(string awsRegion)
        {
            foreach (var fieldInfo in typeof(RegionEndpoint).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fieldInfo.FieldType == typeof(RegionEndpoint))
                {
                    RegionEndpoint region = fieldInfo.GetValue(null) as RegionEndpoint;
                    if (region!=null && region.SystemName == awsRegion)
                    {
                        return region;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// If several fields share an AwsRegion, the one returned depends on the order GetFields
        /// reports.
        /// </summary>
        public static AmazonSpApiEndpoint GetAmazonSpApiEndpointByAwsRegion(string awsRegion)
        {
            foreach (var fieldInfo in typeof(AmazonSpApiEndpoint).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fieldInfo.FieldType == typeof(AmazonSpApiEndpoint))
                {
                    AmazonSpApiEndpoint ep = fieldInfo.GetValue(null) as AmazonSpApiEndpoint;
                    if (ep!=null && ep.AwsRegion == awsRegion)
                    {
                        return ep;
                    }
                }
            }
            return null;
        }

        private IAmazonSecurityTokenCredentialResolver GetAmazonSecurityTokenCredentialResolver()
        {
            // Throws NullReferenceException if EndPoint is unset.
            return new AmazonSecurityTokenCredentialResolver(EndPoint.Endpoint.EnsureTrailingSlash(), RoleArn, AccessKey, SecretKey, RegionEndpoint, 3600, null);
        }

        private ILwaClient CreateLwaClient()
        {
            LwaAuthorizationCredentials lwaAuthorizationCredentials = new LwaAuthorizationCredentials();
            lwaAuthorizationCredentials.ClientId = ClientId;
            lwaAuthorizationCredentials.ClientSecret = ClientSecret;
            lwaAuthorizationCredentials.RefreshToken = RefreshToken;
            // The token URL is fixed and does not vary with EndPoint or RegionEndpoint.
            lwaAuthorizationCredentials.Endpoint = new Uri("https://api.amazon.com/auth/o2/token");
            lwaAuthorizationCredentials.Scopes = null;
            return new HttpLwaClient(lwaAuthorizationCredentials);
        }
        
        private HttpMessageHandler CreateAmazonSpAccessTokenHandler(IAmazonSecurityTokenCredentialResolver securityTokenResolver, ILwaClient lwaClient)
        {
            // Outgoing requests pass through the access-token handler, then the security-token
            // handler, then HttpClientHandler, which performs the network I/O.
            return new AmazonSpAccessTokenHandler(lwaClient)
            {
                InnerHandler = new AmazonSpSecurityTokenHandler(securityTokenResolver)
                {
                    InnerHandler = new HttpClientHandler()
                }
            };
        }
        internal HttpClient BuildHttpClient()
        {
            var securityTokenResolver = GetAmazonSecurityTokenCredentialResolver();
            var lwaClient = CreateLwaClient();
            // The trailing slash on BaseAddress keeps its last path segment when relative request
            // URIs are resolved against it.
            return new HttpClient(CreateAmazonSpAccessTokenHandler(securityTokenResolver, lwaClient))
            {
                BaseAddress = new Uri(EndPoint.Endpoint.EnsureTrailingSlash())
            };
        }


    }
    
    
}
