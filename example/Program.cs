/*
 * Looks up an AWS region by system name from args[0] and a marketplace by ID from args[1], fills
 * connection settings from SP_* environment variables, sends one GET for args[2] through the
 * AmazonConnection's client, and prints the endpoint URL, status and body. The exit code is 0 for
 * a 2xx reply, and 1 for a null region or marketplace lookup or for any other status.
 */
using System;
using System.Net.Http;
using Amazon;
using Think.Amazon.SellingPartner;
using Think.Amazon.SellingPartner.Core;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            RegionEndpoint region = ConnectionInfo.GetRegionEndpointBySystemName(args[0]);
            AmazonMarketplace marketplace = ConnectionInfo.GetMarketPlaceByID(args[1]);
            if (region == null || marketplace == null)
            {
                // The region is tested first, so when both lookups fail only the region message is
                // printed.
                Console.Error.WriteLine(region == null ? "Unknown AWS region: " + args[0] : "Unknown marketplace id: " + args[1]);
                return 1;
            }
            ConnectionInfo connectionInfo = new ConnectionInfo
            {
                AccessKey = Environment.GetEnvironmentVariable("SP_ACCESS_KEY"),
                SecretKey = Environment.GetEnvironmentVariable("SP_SECRET_KEY"),
                RoleArn = Environment.GetEnvironmentVariable("SP_ROLE_ARN"),
                ClientId = Environment.GetEnvironmentVariable("SP_CLIENT_ID"),
                ClientSecret = Environment.GetEnvironmentVariable("SP_CLIENT_SECRET"),
                RefreshToken = Environment.GetEnvironmentVariable("SP_REFRESH_TOKEN"),
                MarketPlace = marketplace,
                RegionEndpoint = region,
                EndPoint = ConnectionInfo.GetAmazonSpApiEndpointByAwsRegion(args[0])
            };
            AmazonConnection connection = new AmazonConnection(connectionInfo);
            // Blocking on Result means a failed send surfaces as an AggregateException, not as an
            // exit code.
            HttpResponseMessage response = connection.Client.GetAsync(args[2]).Result;
            Console.WriteLine(connectionInfo.EndPoint.Endpoint);
            Console.WriteLine((int)response.StatusCode + " " + response.StatusCode);
            Console.WriteLine(response.Content.ReadAsStringAsync().Result);
            return response.IsSuccessStatusCode ? 0 : 1;
        }
    }
}
