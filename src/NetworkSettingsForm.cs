/*
 * Shows the IP settings of network interfaces passed in by the caller and lets the user pick DHCP
 * or a static address, checking the static fields before accepting. Choosing an interface in the
 * drop-down copies that record into the controls. The public properties read their values back
 * from the controls rather than from fields. Update keeps the dialog open on invalid input by
 * resetting DialogResult to None and selecting the offending text boxes, and Cancel closes it
 * through the DialogResult set on its button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ICC_Device_Locator
{
        public partial class NetworkSettingsForm : Form
        {
        private List<NetworkInterfaceInfo> interfaceInfoList;
        public NetworkSettingsForm(List<NetworkInterfaceInfo> interfaceList)
        {
            InitializeComponent();
            // These setters write into the controls before any interface is loaded. Setting IsDhcp
            // changes the mode drop-down and so runs ipSettingsSelection_SelectedIndexChanged,
            // which leaves the static group disabled in DHCP mode.
            IsDhcp = true;
            IpAddress = null;
            SubnetMask = null;
            DefaultGateway = null;
            IsReadOnly = false;
            interfaceInfoList = interfaceList;            
            if (interfaceInfoList != null)
            {
                foreach (NetworkInterfaceInfo info in interfaceInfoList)
                {
                    interfaceSelection.Items.Add(info.InterfaceName);
                }
                // Selecting index 0 raises interfaceSelection_SelectedIndexChanged, which fills
                // the controls from the first record.
                SelectedInterface = 0;
            }
        }

        /// <summary>
        /// Settings of one interface as supplied by the caller. The form indexes the list and the
        /// drop-down with the same SelectedInterface value, so their order must match.
        /// </summary>
        public class NetworkInterfaceInfo
        {
            public string InterfaceName { get; set; }
            public bool DhcpEnabled { get; set; }
            public System.Net.IPAddress IpAddress { get; set;}
            public System.Net.IPAddress SubnetMask { get; set; }
            public System.Net.IPAddress DefaultGateway { get; set; }
            public bool IsReadOnly { get; set; }

            public NetworkInterfaceInfo(string name, bool isDhcp, 
                System.Net.IPAddress ipAddress, System.Net.IPAddress subnetMask, 
                System.Net.IPAddress defaultGateway, bool isReadOnly)
            {
                InterfaceName = name;
                DhcpEnabled = isDhcp;
                IpAddress = ipAddress;
                SubnetMask = subnetMask;
                DefaultGateway = defaultGateway;
                IsReadOnly = isReadOnly;
            }
        }

        private void interfaceSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1 and SelectedInterface casts it to 255, so
            // the Count check skips it unless the list has more than 255 entries.
            if (interfaceInfoList != null && SelectedInterface < interfaceInfoList.Count)
            {
                // IsDhcp is set before IsReadOnly because the IsReadOnly setter reads IsDhcp when
                // it enables or disables the static group.
                IsDhcp = interfaceInfoList[SelectedInterface].DhcpEnabled;
                IpAddress = interfaceInfoList[SelectedInterface].IpAddress;
                SubnetMask = interfaceInfoList[SelectedInterface].SubnetMask;
                DefaultGateway = interfaceInfoList[SelectedInterface].DefaultGateway;
                IsReadOnly = interfaceInfoList[SelectedInterface].IsReadOnly;
            }
        }

        private void ipSettingsSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every change of the DHCP or Static IP choice, whether made by the user or by
            // the IsDhcp setter.
            staticIpSettings.Enabled = !IsReadOnly && !IsDhcp;
        }

        // update the interface with the new settings
        private void update_Click(object sender, EventArgs e)
        {        
            string errMsg;
            // DHCP mode skips validation. The error text is matched against field names to find
            // the boxes to select. Several can match, and the last box selected keeps the focus.
            if (!IsDhcp && !DeviceLocator.ValidateNetworkSettings(ipAddress.Text, subnetMask.Text, defaultGateway.Text, out errMsg))
            {
                // None keeps the modal dialog open so the user can correct the entries.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                if (errMsg.Contains("IP Address"))
                {
                    ipAddress.Select();
                    ipAddress.Select(0, ipAddress.Text.Length);
                }
                if (errMsg.Contains("Subnet Mask"))
                {
                    subnetMask.Select();
                    subnetMask.Select(0, subnetMask.Text.Length);
                }
                if (errMsg.Contains("Default Gateway"))
                {
                    defaultGateway.Select();
                    defaultGateway.Select(0, defaultGateway.Text.Length);
                }
                MessageBox.Show(this, errMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);                
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        #region Properties
        public byte SelectedInterface
        {
            get
            {
                // An index of -1 becomes 255 through the byte cast.
                return (byte)interfaceSelection.SelectedIndex;
            }
            private set
            {
                interfaceSelection.SelectedIndex = value;
            }
        }

        public bool IsDhcp
        {
            get
            {
                // Index 0 is "DHCP" and 1 is "Static IP", in the order of the drop-down's items.
                // With no selection, this reports false.
                return (ipSettingsSelection.SelectedIndex == 0);
            }
            private set
            {
                ipSettingsSelection.SelectedIndex = value ? 0 : 1;
            }
        }

        public System.Net.IPAddress IpAddress
        {
            get
            {
                System.Net.IPAddress address;
                // Empty or unparsable text gives null instead of an exception. A null value
                // written through the setter clears the box.
                if (!String.IsNullOrEmpty(ipAddress.Text) &&
                    System.Net.IPAddress.TryParse(ipAddress.Text, out address))
                    return address;
                else
                    return null;
            }
            private set
            {
                if (value != null)
                    ipAddress.Text = value.ToString();
                else
                    ipAddress.Text = null;
            }
        }

        public System.Net.IPAddress SubnetMask
        {
            get
            {
                System.Net.IPAddress address;
                if (!String.IsNullOrEmpty(subnetMask.Text) &&
                    System.Net.IPAddress.TryParse(subnetMask.Text, out address))
                    return address;
                else
                    return null;
            }
            private set
            {
                if (value != null)
                    subnetMask.Text = value.ToString();
                else
                    subnetMask.Text = null;
            }
        }

        public System.Net.IPAddress DefaultGateway
        {
            get
            {
                System.Net.IPAddress address;
                if (!String.IsNullOrEmpty(defaultGateway.Text) &&
                    System.Net.IPAddress.TryParse(defaultGateway.Text, out address))
                    return address;
                else
                    return null;
            }
            private set
            {
                if (value != null)
                    defaultGateway.Text = value.ToString();
                else
                    defaultGateway.Text = null;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                // Read-only state has no field of its own: it is true exactly when the Update
                // button is disabled.
                return !update.Enabled;
            }
            private set
            {
                update.Enabled = !value;
                ipSettingsSelection.Enabled = !value;
                // The static group is editable only when the interface is writable and static mode
                // is chosen.
                staticIpSettings.Enabled = (!value && !IsDhcp);
            }
        }
        #endregion
    }
}
