/*
 * Tests that SetIPs parses a start address and an end address into the byte octets of an address
 * range. When either address is invalid, it leaves all eight octets as they were.
 */
using NGSolutionGlobals;
using Xunit;

namespace NGSolutionGlobals.Tests
{
    public class NetworkIPTests
    {
        [Fact]
        public void SetIPsFillsTheOctetsOfTwoValidAddresses()
        {
            var options = new NGOptions();
            var range = new NGNetworkIP { Category = "IP Range" };
            options.NetworkIPList.Add(range);
            range.SetIPs("192.168.1.10", "192.168.1.250");

            // The list holds the same object that was filled, so changes made after adding it show
            // through the list.
            NGNetworkIP ip = options.NetworkIPList[0];
            Assert.Equal(new byte[] { 192, 168, 1, 10 }, new[] { ip.StartOctet1, ip.StartOctet2, ip.StartOctet3, ip.StartOctet4 });
            Assert.Equal(new byte[] { 192, 168, 1, 250 }, new[] { ip.EndOctet1, ip.EndOctet2, ip.EndOctet3, ip.EndOctet4 });
        }

        [Fact]
        public void SetIPsLeavesTheOctetsForAnInvalidAddress()
        {
            var ip = new NGNetworkIP();
            ip.SetIPs("10.0.0.1", "10.0.0.9");
            ip.SetIPs("10.0.0.256", "10.0.0.20");

            Assert.Equal(new byte[] { 10, 0, 0, 1 }, new[] { ip.StartOctet1, ip.StartOctet2, ip.StartOctet3, ip.StartOctet4 });
            Assert.Equal(9, ip.EndOctet4);
        }
    }
}
