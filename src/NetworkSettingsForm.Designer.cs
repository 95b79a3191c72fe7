namespace ICC_Device_Locator
{
    partial class NetworkSettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.staticIpSettings = new System.Windows.Forms.GroupBox();
            this.defaultGatewayStr = new System.Windows.Forms.Label();
            this.defaultGateway = new System.Windows.Forms.TextBox();
            this.subnetMaskStr = new System.Windows.Forms.Label();
            this.subnetMask = new System.Windows.Forms.TextBox();
            this.ipAddressStr = new System.Windows.Forms.Label();
            this.ipAddress = new System.Windows.Forms.TextBox();
            this.interfaceSelection = new System.Windows.Forms.ComboBox();
            this.ipSettingsSelection = new System.Windows.Forms.ComboBox();
            this.interfaceStr = new System.Windows.Forms.Label();
            this.ipSettingsStr = new System.Windows.Forms.Label();
            this.update = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.staticIpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticIpSettings
            // 
            this.staticIpSettings.Controls.Add(this.defaultGatewayStr);
            this.staticIpSettings.Controls.Add(this.defaultGateway);
            this.staticIpSettings.Controls.Add(this.subnetMaskStr);
            this.staticIpSettings.Controls.Add(this.subnetMask);
            this.staticIpSettings.Controls.Add(this.ipAddressStr);
            this.staticIpSettings.Controls.Add(this.ipAddress);
            this.staticIpSettings.Location = new System.Drawing.Point(12, 66);
            this.staticIpSettings.Name = "staticIpSettings";
            this.staticIpSettings.Size = new System.Drawing.Size(260, 97);
            this.staticIpSettings.TabIndex = 4;
            this.staticIpSettings.TabStop = false;
            this.staticIpSettings.Text = "Static IP Settings";
            // 
            // defaultGatewayStr
            // 
            this.defaultGatewayStr.AutoSize = true;
            this.defaultGatewayStr.Location = new System.Drawing.Point(6, 74);
            this.defaultGatewayStr.Name = "defaultGatewayStr";
            this.defaultGatewayStr.Size = new System.Drawing.Size(86, 13);
            this.defaultGatewayStr.TabIndex = 4;
            this.defaultGatewayStr.Text = "Default Gateway";
            // 
            // defaultGateway
            // 
            this.defaultGateway.Location = new System.Drawing.Point(98, 71);
            this.defaultGateway.Name = "defaultGateway";
            this.defaultGateway.Size = new System.Drawing.Size(156, 20);
            this.defaultGateway.TabIndex = 5;
            // 
            // subnetMaskStr
            // 
            this.subnetMaskStr.AutoSize = true;
            this.subnetMaskStr.Location = new System.Drawing.Point(6, 48);
            this.subnetMaskStr.Name = "subnetMaskStr";
            this.subnetMaskStr.Size = new System.Drawing.Size(70, 13);
            this.subnetMaskStr.TabIndex = 2;
            this.subnetMaskStr.Text = "Subnet Mask";
            // 
            // subnetMask
            // 
            this.subnetMask.Location = new System.Drawing.Point(98, 45);
            this.subnetMask.Name = "subnetMask";
            this.subnetMask.Size = new System.Drawing.Size(156, 20);
            this.subnetMask.TabIndex = 3;
            // 
            // ipAddressStr
            // 
            this.ipAddressStr.AutoSize = true;
            this.ipAddressStr.Location = new System.Drawing.Point(6, 22);
            this.ipAddressStr.Name = "ipAddressStr";
            this.ipAddressStr.Size = new System.Drawing.Size(58, 13);
            this.ipAddressStr.TabIndex = 0;
            this.ipAddressStr.Text = "IP Address";
            // 
            // ipAddress
            // 
            this.ipAddress.Location = new System.Drawing.Point(98, 19);
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.Size = new System.Drawing.Size(156, 20);
            this.ipAddress.TabIndex = 1;
            // 
            // interfaceSelection
            // 
            this.interfaceSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.interfaceSelection.FormattingEnabled = true;
            this.interfaceSelection.Location = new System.Drawing.Point(110, 12);
            this.interfaceSelection.Name = "interfaceSelection";
            this.interfaceSelection.Size = new System.Drawing.Size(156, 21);
            this.interfaceSelection.TabIndex = 1;
            this.interfaceSelection.SelectedIndexChanged += new System.EventHandler(this.interfaceSelection_SelectedIndexChanged);
            // 
            // ipSettingsSelection
            // 
            this.ipSettingsSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ipSettingsSelection.FormattingEnabled = true;
            this.ipSettingsSelection.Items.AddRange(new object[] {
            "DHCP",
            "Static IP"});
            this.ipSettingsSelection.Location = new System.Drawing.Point(110, 39);
            this.ipSettingsSelection.Name = "ipSettingsSelection";
            this.ipSettingsSelection.Size = new System.Drawing.Size(156, 21);
            this.ipSettingsSelection.TabIndex = 3;
            this.ipSettingsSelection.SelectedIndexChanged += new System.EventHandler(this.ipSettingsSelection_SelectedIndexChanged);
            // 
            // interfaceStr
            // 
            this.interfaceStr.AutoSize = true;
            this.interfaceStr.Location = new System.Drawing.Point(18, 15);
            this.interfaceStr.Name = "interfaceStr";
            this.interfaceStr.Size = new System.Drawing.Size(49, 13);
            this.interfaceStr.TabIndex = 0;
            this.interfaceStr.Text = "Interface";
            // 
            // ipSettingsStr
            // 
            this.ipSettingsStr.AutoSize = true;
            this.ipSettingsStr.Location = new System.Drawing.Point(18, 42);
            this.ipSettingsStr.Name = "ipSettingsStr";
            this.ipSettingsStr.Size = new System.Drawing.Size(58, 13);
            this.ipSettingsStr.TabIndex = 2;
            this.ipSettingsStr.Text = "IP Settings";
            // 
            // update
            // 
            this.update.Location = new System.Drawing.Point(64, 177);
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(75, 23);
            this.update.TabIndex = 5;
            this.update.Text = "Update";
            this.update.UseVisualStyleBackColor = true;
            this.update.Click += new System.EventHandler(this.update_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(145, 177);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 6;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // NetworkSettingsForm
            // 
            this.AcceptButton = this.update;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(284, 212);
            this.ControlBox = false;
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.update);
            this.Controls.Add(this.ipSettingsStr);
            this.Controls.Add(this.interfaceStr);
            this.Controls.Add(this.ipSettingsSelection);
            this.Controls.Add(this.interfaceSelection);
            this.Controls.Add(this.staticIpSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NetworkSettingsForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Network Settings";
            this.staticIpSettings.ResumeLayout(false);
            this.staticIpSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox staticIpSettings;
        private System.Windows.Forms.Label defaultGatewayStr;
        private System.Windows.Forms.TextBox defaultGateway;
        private System.Windows.Forms.Label subnetMaskStr;
        private System.Windows.Forms.TextBox subnetMask;
        private System.Windows.Forms.Label ipAddressStr;
        private System.Windows.Forms.TextBox ipAddress;
        private System.Windows.Forms.ComboBox interfaceSelection;
        private System.Windows.Forms.ComboBox ipSettingsSelection;
        private System.Windows.Forms.Label interfaceStr;
        private System.Windows.Forms.Label ipSettingsStr;
        private System.Windows.Forms.Button update;
        private System.Windows.Forms.Button cancel;
    }
}
