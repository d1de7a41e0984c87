/*
 * Pins the static lookup helpers on ConnectionInfo: each resolves a known key to its match and
 * returns null for an unknown key rather than throwing.
 */
using Amazon;
using Think.Amazon.SellingPartner.Core;
using Xunit;

namespace Think.Amazon.SellingPartner.Tests
{
    public class LookupTests
    {
        [Fact]
        public void GetMarketPlaceByIDFindsTheFieldOrNull()
        {
            Assert.Same(AmazonMarketplace.Germany, ConnectionInfo.GetMarketPlaceByID("A1PA6795UKMFR9"));
            // The lowercased copy of the same ID gives null, so this match is case-sensitive.
            Assert.Null(ConnectionInfo.GetMarketPlaceByID("a1pa6795ukmfr9"));
        }

        [Fact]
        public void GetRegionEndpointBySystemNameFindsTheRegionOrNull()
        {
            Assert.Same(RegionEndpoint.EUWest1, ConnectionInfo.GetRegionEndpointBySystemName("eu-west-1"));
            Assert.Null(ConnectionInfo.GetRegionEndpointBySystemName("eu-nowhere-9"));
        }

        [Fact]
        public void GetAmazonSpApiEndpointByAwsRegionFindsAnEndpointOrNull()
        {
            // Only the AwsRegion of the found endpoint is checked, not which endpoint instance it
            // is.
            Assert.Equal("us-west-2", ConnectionInfo.GetAmazonSpApiEndpointByAwsRegion("us-west-2").AwsRegion);
            Assert.Null(ConnectionInfo.GetAmazonSpApiEndpointByAwsRegion("eu-nowhere-9"));
        }
    }
}
