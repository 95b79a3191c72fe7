using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ICC_Device_Locator
{
    public partial class DeviceLocator : Form
    {
        /// <summary>
        /// The located controllers, in the order of the list's rows.
        /// </summary>
        private List<Controller> controllers = new List<Controller>();

        public DeviceLocator()
        {
            InitializeComponent();
            UpdateButtons();
        }

        /// <summary>
        /// Locates when the window is first shown and on the Locate button.
        /// </summary>
        private void locateButton_Click(object sender, EventArgs e)
        {
            LocateControllers();
        }

        private void LocateControllers()
        {
            List<Controller> found = new List<Controller>();
            using (ProgressForm progress = new ProgressForm("Locate Controllers", Controller.Locate, found))
            {
                progress.ShowDialog(this);
            }
            controllers = found;
            controllerList.Items.Clear();
            foreach (Controller controller in found)
            {
                controllerList.Items.Add(new ListViewItem(new[] { controller.MacAddress,
                    controller.Interfaces.Count > 0 ? controller.Interfaces[0].IpAddress.ToString() : "", controller.Mode }));
            }
            UpdateButtons();
        }

        private Controller SelectedController
        {
            get { return controllers[controllerList.SelectedIndices[0]]; }
        }

        /// <summary>
        /// Sends the selected controller the settings chosen in the Network Settings dialog;
        /// Cancel sends nothing.
        /// </summary>
        private void networkSettingsButton_Click(object sender, EventArgs e)
        {
            Controller controller = SelectedController;
            using (NetworkSettingsForm settings = new NetworkSettingsForm(controller.Interfaces))
            {
                if (settings.ShowDialog(this) != DialogResult.OK)
                    return;
                SendCommand(networkSettingsButton, Controller.NetworkSettingsCommand(controller.MacAddress,
                    settings.SelectedInterface, settings.IsDhcp, settings.IpAddress, settings.SubnetMask, settings.DefaultGateway));
            }
        }

        /// <summary>
        /// The other five buttons send the command in their Tag for the selected controller.
        /// </summary>
        private void commandButton_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            SendCommand(button, button.Tag + " " + SelectedController.MacAddress);
        }

        /// <summary>
        /// Sends a command through a ProgressForm titled after its button, then locates again.
        /// </summary>
        private void SendCommand(Button button, string command)
        {
            using (ProgressForm progress = new ProgressForm(button.Text.TrimEnd('.'), Controller.SendCommand, command))
            {
                progress.ShowDialog(this);
            }
            LocateControllers();
        }

        /// <summary>
        /// The six controller buttons act on the selected controller, so they are enabled only
        /// while one is selected.
        /// </summary>
        private void UpdateButtons()
        {
            bool selected = controllerList.SelectedIndices.Count > 0;
            networkSettingsButton.Enabled = selected;
            rebootButton.Enabled = selected;
            startApplicationButton.Enabled = selected;
            startBootloaderButton.Enabled = selected;
            startRecoveryButton.Enabled = selected;
            systemRestoreButton.Enabled = selected;
        }

        private void controllerList_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// Checks static IP settings. On a fault errMsg names the field at fault by its label
        /// text, or both fields when the fault lies between them.
        /// </summary>
        public static bool ValidateNetworkSettings(string ipAddress, string subnetMask, string defaultGateway, out string errMsg)
        {
            uint ip, mask, gateway;
            errMsg = String.Empty;
            if (!TryParseIPv4(ipAddress, out ip))
                errMsg = "IP Address must be four numbers from 0 to 255 separated by dots.";
            else if (!TryParseIPv4(subnetMask, out mask))
                errMsg = "Subnet Mask must be four numbers from 0 to 255 separated by dots.";
            else if (!TryParseIPv4(defaultGateway, out gateway))
                errMsg = "Default Gateway must be four numbers from 0 to 255 separated by dots.";
            // The host bits ~mask must be a run of ones from the bottom.
            else if (mask == 0 || mask == UInt32.MaxValue || (~mask & (~mask + 1)) != 0)
                errMsg = "Subnet Mask is not a valid subnet mask.";
            else if ((ip & ~mask) == 0 || (ip & ~mask) == ~mask)
                errMsg = "IP Address is the network or broadcast address of its Subnet Mask.";
            else if ((gateway & mask) != (ip & mask))
                errMsg = "Default Gateway is not in the same subnet as the IP Address.";
            return errMsg.Length == 0;
        }

        /// <summary>
        /// A dotted IPv4 address of exactly four numbers 0-255, as an integer with the first
        /// number in its top byte.
        /// </summary>
        private static bool TryParseIPv4(string text, out uint address)
        {
            address = 0;
            string[] parts = (text ?? String.Empty).Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                byte value;
                if (!Byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out value))
                    return false;
                address = (address << 8) | value;
            }
            return true;
        }
    }
}
