/*
 * Gets an access token by posting an OAuth refresh_token grant as a URL-encoded form to the
 * configured endpoint and reading access_token from the JSON reply. Every call makes a new
 * request; nothing is cached.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Think.Amazon.SellingPartner.Auth.Core;

namespace Think.Amazon.SellingPartner.Auth.HttpClient
{
    public class HttpLwaClient : ILwaClient
    {
        /// <summary>
        /// Static and handler-free, so token requests reuse connections and never pass through the
        /// signing handlers.
        /// </summary>
        private static readonly System.Net.Http.HttpClient _httpClient = new System.Net.Http.HttpClient();
        private readonly LwaAuthorizationCredentials _credentials;

        public HttpLwaClient(LwaAuthorizationCredentials credentials)
        {
            _credentials = credentials;
        }

        public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
        {
            FormUrlEncodedContent content = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", _credentials.RefreshToken },
                { "client_id", _credentials.ClientId },
                { "client_secret", _credentials.ClientSecret }
            });
            using (HttpResponseMessage response = await _httpClient.PostAsync(_credentials.Endpoint, content, cancellationToken).ConfigureAwait(false))
            {
                // Any non-2xx reply throws HttpRequestException to the caller.
                response.EnsureSuccessStatusCode();
                using (JsonDocument json = JsonDocument.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false)))
                {
                    // A missing access_token throws KeyNotFoundException; a JSON null yields null.
                    return json.RootElement.GetProperty("access_token").GetString();
                }
            }
        }
    }
}
