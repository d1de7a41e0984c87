/*
 * Reflects over AmazonConnection's public properties and checks that each interface-typed one
 * returns a non-null client, the same object on every read, and that there are exactly 37 of them.
 */
using System.Reflection;
using Amazon;
using Think.Amazon.SellingPartner.Core;
using Xunit;

namespace Think.Amazon.SellingPartner.Tests
{
    public class AmazonConnectionTests
    {
        [Fact]
        public void EveryClientPropertyGivesOneClient()
        {
            ConnectionInfo connectionInfo = new ConnectionInfo { EndPoint = AmazonSpApiEndpoint.Europe, RegionEndpoint = RegionEndpoint.EUWest1 };
            AmazonConnection connection = new AmazonConnection(connectionInfo);
            int clients = 0;
            foreach (PropertyInfo property in typeof(AmazonConnection).GetProperties())
            {
                if (property.PropertyType.IsInterface)
                {
                    object client = property.GetValue(connection);
                    Assert.NotNull(client);
                    // Reading the property twice must give one instance, not a fresh client per
                    // read.
                    Assert.Same(client, property.GetValue(connection));
                    clients++;
                }
            }
            // Adding or removing an interface-typed property on AmazonConnection changes this
            // count.
            Assert.Equal(37, clients);
        }
    }
}
