/*
 * Builds a NetworkSettingsForm over two interfaces, a writable DHCP eth0 and a read-only static
 * eth1, and checks that its controls and properties follow the selected interface and the chosen
 * address mode.
 */
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace ICC_Device_Locator.Tests
{
    public class NetworkSettingsFormTests
    {
        [Fact]
        public void DialogFollowsTheSelectedInterfaceAndMode()
        {
            // The last constructor argument matches IsReadOnly, as the values Locate returns for
            // interface 1 show.
            List<NetworkSettingsForm.NetworkInterfaceInfo> interfaces = new List<NetworkSettingsForm.NetworkInterfaceInfo>
            {
                new NetworkSettingsForm.NetworkInterfaceInfo("eth0", true, IPAddress.Parse("192.168.1.101"),
                    IPAddress.Parse("255.255.255.0"), IPAddress.Parse("192.168.1.1"), false),
                new NetworkSettingsForm.NetworkInterfaceInfo("eth1", false, IPAddress.Parse("10.0.0.1"),
                    IPAddress.Parse("255.0.0.0"), IPAddress.Parse("10.0.0.254"), true)
            };
            using (NetworkSettingsForm form = new NetworkSettingsForm(interfaces))
            {
                Control staticIpSettings = form.Controls["staticIpSettings"];
                Assert.True(form.IsDhcp);
                Assert.False(staticIpSettings.Enabled);
                ((ComboBox)form.Controls["ipSettingsSelection"]).SelectedIndex = 1;
                Assert.True(staticIpSettings.Enabled);

                ((ComboBox)form.Controls["interfaceSelection"]).SelectedIndex = 1;
                Assert.Equal(1, form.SelectedInterface);
                Assert.False(form.IsDhcp);
                Assert.Equal(interfaces[1].IpAddress, form.IpAddress);
                Assert.Equal(interfaces[1].SubnetMask, form.SubnetMask);
                Assert.Equal(interfaces[1].DefaultGateway, form.DefaultGateway);
                Assert.False(form.Controls["update"].Enabled);
                Assert.False(staticIpSettings.Enabled);
            }
        }
    }
}
