/*
 * Sends SP-API requests through AmazonConnection to a local AmazonStandIn server that the class
 * fixture shares across tests. The constructor routes outbound HTTP and STS calls to that server,
 * so a valid refresh token must yield a 200 reply echoing the request, while an empty token must
 * fail.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Amazon;
using Stubs;
using Think.Amazon.SellingPartner.Core;
using Xunit;

namespace Think.Amazon.SellingPartner.Tests
{
    public class AnyPortStandIn : AmazonStandIn
    {
        /// <summary>
        /// Passes 0 to the base constructor, and the tests read the port actually in use from Port.
        /// </summary>
        public AnyPortStandIn() : base(0)
        {
        }
    }

    public class SignedRequestTests : IClassFixture<AnyPortStandIn>
    {
        public SignedRequestTests(AnyPortStandIn standIn)
        {
            // DefaultProxy is process-wide and applies to HttpClient instances without their own
            // proxy; bypassOnLocal true lets requests to local addresses skip it.
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + standIn.Port, true);
            // The AWS SDK reads AWS_ENDPOINT_URL_STS as the STS endpoint, so STS calls reach the
            // same local server.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_STS", "http://127.0.0.1:" + standIn.Port);
        }

        private static AmazonConnection Connect(string refreshToken)
        {
            return new AmazonConnection(new ConnectionInfo
            {
                AccessKey = "AKIDSELLER",
                SecretKey = "seller-secret",
                RoleArn = "arn:aws:iam::123456789012:role/SellingPartner",
                ClientId = "amzn1.application-oa2-client.test",
                ClientSecret = "client-secret",
                RefreshToken = refreshToken,
                RegionEndpoint = RegionEndpoint.USEast1,
                EndPoint = AmazonSpApiEndpoint.NorthAmerica
            });
        }

        [Fact]
        public async Task GetSendsATokenAndASignatureTheServerAccepts()
        {
            HttpResponseMessage response = await Connect("Atzr|refresh").Client.GetAsync("orders/v0/orders?MarketplaceIds=ATVPDKIKX0DER");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // These fields show the path, client ID and role ARN from Connect arrived at the
            // server.
            JsonElement payload = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.GetProperty("payload");
            Assert.Equal("/orders/v0/orders?MarketplaceIds=ATVPDKIKX0DER", payload.GetProperty("path").GetString());
            Assert.Equal("amzn1.application-oa2-client.test", payload.GetProperty("clientId").GetString());
            Assert.Equal("arn:aws:iam::123456789012:role/SellingPartner", payload.GetProperty("roleArn").GetString());
        }

        [Fact]
        public async Task AnEmptyRefreshTokenIsRefused()
        {
            // An empty refresh token must make the request throw rather than return a response.
            await Assert.ThrowsAsync<HttpRequestException>(() => Connect("").Client.GetAsync("sellers/v1/marketplaceParticipations"));
        }
    }
}
