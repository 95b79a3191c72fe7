/*
 * Checks DeviceLocator.ValidateNetworkSettings on text input: good settings pass with an empty
 * message, and each theory row breaks one rule and expects the message to name the field at fault.
 */
using Xunit;

namespace ICC_Device_Locator.Tests
{
    public class ValidateNetworkSettingsTests
    {
        [Fact]
        public void GoodSettingsPass()
        {
            string errMsg;
            Assert.True(DeviceLocator.ValidateNetworkSettings("192.168.1.20", "255.255.255.0", "192.168.1.1", out errMsg));
            Assert.Equal("", errMsg);
        }

        /// <summary>
        /// The rows cover an empty or incomplete address, an octet over 255, a mask with a gap, an
        /// all-zero mask, an address equal to the network address (reported under Subnet Mask), the
        /// broadcast address, and a gateway outside the subnet.
        /// </summary>
        [Theory]
        [InlineData("", "255.255.255.0", "192.168.1.1", "IP Address")]
        [InlineData("10", "255.255.255.0", "192.168.1.1", "IP Address")]
        [InlineData("192.168.1.20", "255.255.256.0", "192.168.1.1", "Subnet Mask")]
        [InlineData("192.168.1.20", "255.255.255.0", "192.168.1", "Default Gateway")]
        [InlineData("192.168.1.20", "255.0.255.0", "192.168.1.1", "Subnet Mask")]
        [InlineData("192.168.1.20", "0.0.0.0", "192.168.1.1", "Subnet Mask")]
        [InlineData("192.168.1.0", "255.255.255.0", "192.168.1.1", "Subnet Mask")]
        [InlineData("192.168.1.255", "255.255.255.0", "192.168.1.1", "IP Address")]
        [InlineData("192.168.1.20", "255.255.255.0", "192.168.2.1", "Default Gateway")]
        public void EachFaultNamesItsField(string ipAddress, string subnetMask, string defaultGateway, string field)
        {
            string errMsg;
            Assert.False(DeviceLocator.ValidateNetworkSettings(ipAddress, subnetMask, defaultGateway, out errMsg));
            Assert.Contains(field, errMsg);
        }
    }
}
