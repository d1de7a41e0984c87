/*
 * Mutable settings for the token request: HttpLwaClient posts ClientId, ClientSecret and
 * RefreshToken to Endpoint.
 */
using System;
using System.Collections.Generic;

namespace Think.Amazon.SellingPartner.Auth.Core
{
    public class LwaAuthorizationCredentials
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RefreshToken { get; set; }
        public Uri Endpoint { get; set; }
        public IList<string> Scopes { get; set; }
    }
}
