/*
 * Pairs an SP-API base URL with an AWS region name. The six predefined values are three production
 * hosts and their sandbox hosts, and each sandbox shares its production region.
 */
namespace Think.Amazon.SellingPartner.Core
{
    public class AmazonSpApiEndpoint
    {
        public static readonly AmazonSpApiEndpoint NorthAmerica = new AmazonSpApiEndpoint("https://sellingpartnerapi-na.amazon.com", "us-east-1");
        public static readonly AmazonSpApiEndpoint Europe = new AmazonSpApiEndpoint("https://sellingpartnerapi-eu.amazon.com", "eu-west-1");
        public static readonly AmazonSpApiEndpoint FarEast = new AmazonSpApiEndpoint("https://sellingpartnerapi-fe.amazon.com", "us-west-2");
        public static readonly AmazonSpApiEndpoint NorthAmericaSandbox = new AmazonSpApiEndpoint("https://sandbox.sellingpartnerapi-na.amazon.com", "us-east-1");
        public static readonly AmazonSpApiEndpoint EuropeSandbox = new AmazonSpApiEndpoint("https://sandbox.sellingpartnerapi-eu.amazon.com", "eu-west-1");
        public static readonly AmazonSpApiEndpoint FarEastSandbox = new AmazonSpApiEndpoint("https://sandbox.sellingpartnerapi-fe.amazon.com", "us-west-2");

        /// <summary>
        /// Public, unlike AmazonMarketplace's constructor, so other endpoints can be built; neither
        /// string is validated.
        /// </summary>
        public AmazonSpApiEndpoint(string endpoint, string awsRegion)
        {
            Endpoint = endpoint;
            AwsRegion = awsRegion;
        }

        /// <summary>
        /// Every predefined value is stored without a trailing slash; EnsureTrailingSlash can add
        /// one.
        /// </summary>
        public string Endpoint { get; }
        public string AwsRegion { get; }
    }
}
