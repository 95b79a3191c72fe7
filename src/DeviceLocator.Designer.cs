namespace ICC_Device_Locator
{
    partial class DeviceLocator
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
            this.controllerList = new System.Windows.Forms.ListView();
            this.macAddressColumn = new System.Windows.Forms.ColumnHeader();
            this.ipAddressColumn = new System.Windows.Forms.ColumnHeader();
            this.modeColumn = new System.Windows.Forms.ColumnHeader();
            this.locateButton = new System.Windows.Forms.Button();
            this.networkSettingsButton = new System.Windows.Forms.Button();
            this.networkSettingsMessage = new System.Windows.Forms.Label();
            this.rebootButton = new System.Windows.Forms.Button();
            this.rebootMessage = new System.Windows.Forms.Label();
            this.startApplicationButton = new System.Windows.Forms.Button();
            this.startApplicationMessage = new System.Windows.Forms.Label();
            this.startBootloaderButton = new System.Windows.Forms.Button();
            this.startBootloaderMessage = new System.Windows.Forms.Label();
            this.startRecoveryButton = new System.Windows.Forms.Button();
            this.startRecoveryMessage = new System.Windows.Forms.Label();
            this.systemRestoreButton = new System.Windows.Forms.Button();
            this.systemRestoreMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // controllerList
            // 
            this.controllerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.macAddressColumn,
            this.ipAddressColumn,
            this.modeColumn});
            this.controllerList.FullRowSelect = true;
            this.controllerList.HideSelection = false;
            this.controllerList.Location = new System.Drawing.Point(12, 12);
            this.controllerList.MultiSelect = false;
            this.controllerList.Name = "controllerList";
            this.controllerList.Size = new System.Drawing.Size(540, 150);
            this.controllerList.TabIndex = 0;
            this.controllerList.UseCompatibleStateImageBehavior = false;
            this.controllerList.View = System.Windows.Forms.View.Details;
            this.controllerList.SelectedIndexChanged += new System.EventHandler(this.controllerList_SelectedIndexChanged);
            // 
            // macAddressColumn
            // 
            this.macAddressColumn.Text = "MAC Address";
            this.macAddressColumn.Width = 180;
            // 
            // ipAddressColumn
            // 
            this.ipAddressColumn.Text = "IP Address";
            this.ipAddressColumn.Width = 180;
            // 
            // modeColumn
            // 
            this.modeColumn.Text = "Mode";
            this.modeColumn.Width = 150;
            // 
            // locateButton
            // 
            this.locateButton.Location = new System.Drawing.Point(558, 12);
            this.locateButton.Name = "locateButton";
            this.locateButton.Size = new System.Drawing.Size(150, 23);
            this.locateButton.TabIndex = 1;
            this.locateButton.Text = "Locate";
            this.locateButton.UseVisualStyleBackColor = true;
            this.locateButton.Click += new System.EventHandler(this.locateButton_Click);
            // 
            // networkSettingsButton
            // 
            this.networkSettingsButton.Location = new System.Drawing.Point(12, 178);
            this.networkSettingsButton.Name = "networkSettingsButton";
            this.networkSettingsButton.Size = new System.Drawing.Size(150, 23);
            this.networkSettingsButton.TabIndex = 2;
            this.networkSettingsButton.Text = global::ICC_Device_Locator.Properties.Resources.NetworkSettingsButton;
            this.networkSettingsButton.UseVisualStyleBackColor = true;
            this.networkSettingsButton.Click += new System.EventHandler(this.networkSettingsButton_Click);
            // 
            // networkSettingsMessage
            // 
            this.networkSettingsMessage.Location = new System.Drawing.Point(170, 183);
            this.networkSettingsMessage.Name = "networkSettingsMessage";
            this.networkSettingsMessage.Size = new System.Drawing.Size(530, 42);
            this.networkSettingsMessage.TabIndex = 3;
            this.networkSettingsMessage.Text = global::ICC_Device_Locator.Properties.Resources.NetworkSettingsMessage;
            // 
            // rebootButton
            // 
            this.rebootButton.Location = new System.Drawing.Point(12, 226);
            this.rebootButton.Name = "rebootButton";
            this.rebootButton.Size = new System.Drawing.Size(150, 23);
            this.rebootButton.TabIndex = 4;
            this.rebootButton.Tag = "REBOOT";
            this.rebootButton.Text = global::ICC_Device_Locator.Properties.Resources.RebootButton;
            this.rebootButton.UseVisualStyleBackColor = true;
            this.rebootButton.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // rebootMessage
            // 
            this.rebootMessage.Location = new System.Drawing.Point(170, 231);
            this.rebootMessage.Name = "rebootMessage";
            this.rebootMessage.Size = new System.Drawing.Size(530, 42);
            this.rebootMessage.TabIndex = 5;
            this.rebootMessage.Text = global::ICC_Device_Locator.Properties.Resources.RebootMessage;
            // 
            // startApplicationButton
            // 
            this.startApplicationButton.Location = new System.Drawing.Point(12, 274);
            this.startApplicationButton.Name = "startApplicationButton";
            this.startApplicationButton.Size = new System.Drawing.Size(150, 23);
            this.startApplicationButton.TabIndex = 6;
            this.startApplicationButton.Tag = "START_APPLICATION";
            this.startApplicationButton.Text = global::ICC_Device_Locator.Properties.Resources.StartApplicationButton;
            this.startApplicationButton.UseVisualStyleBackColor = true;
            this.startApplicationButton.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // startApplicationMessage
            // 
            this.startApplicationMessage.Location = new System.Drawing.Point(170, 279);
            this.startApplicationMessage.Name = "startApplicationMessage";
            this.startApplicationMessage.Size = new System.Drawing.Size(530, 42);
            this.startApplicationMessage.TabIndex = 7;
            this.startApplicationMessage.Text = global::ICC_Device_Locator.Properties.Resources.StartApplicationMessage;
            // 
            // startBootloaderButton
            // 
            this.startBootloaderButton.Location = new System.Drawing.Point(12, 322);
            this.startBootloaderButton.Name = "startBootloaderButton";
            this.startBootloaderButton.Size = new System.Drawing.Size(150, 23);
            this.startBootloaderButton.TabIndex = 8;
            this.startBootloaderButton.Tag = "START_BOOTLOADER";
            this.startBootloaderButton.Text = global::ICC_Device_Locator.Properties.Resources.StartBootloaderButton;
            this.startBootloaderButton.UseVisualStyleBackColor = true;
            this.startBootloaderButton.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // startBootloaderMessage
            // 
            this.startBootloaderMessage.Location = new System.Drawing.Point(170, 327);
            this.startBootloaderMessage.Name = "startBootloaderMessage";
            this.startBootloaderMessage.Size = new System.Drawing.Size(530, 42);
            this.startBootloaderMessage.TabIndex = 9;
            this.startBootloaderMessage.Text = global::ICC_Device_Locator.Properties.Resources.StartBootloaderMessage;
            // 
            // startRecoveryButton
            // 
            this.startRecoveryButton.Location = new System.Drawing.Point(12, 370);
            this.startRecoveryButton.Name = "startRecoveryButton";
            this.startRecoveryButton.Size = new System.Drawing.Size(150, 23);
            this.startRecoveryButton.TabIndex = 10;
            this.startRecoveryButton.Tag = "START_RECOVERY";
            this.startRecoveryButton.Text = global::ICC_Device_Locator.Properties.Resources.StartRecoveryButtom;
            this.startRecoveryButton.UseVisualStyleBackColor = true;
            this.startRecoveryButton.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // startRecoveryMessage
            // 
            this.startRecoveryMessage.Location = new System.Drawing.Point(170, 375);
            this.startRecoveryMessage.Name = "startRecoveryMessage";
            this.startRecoveryMessage.Size = new System.Drawing.Size(530, 42);
            this.startRecoveryMessage.TabIndex = 11;
            this.startRecoveryMessage.Text = global::ICC_Device_Locator.Properties.Resources.StartRecoveryMessage;
            // 
            // systemRestoreButton
            // 
            this.systemRestoreButton.Location = new System.Drawing.Point(12, 418);
            this.systemRestoreButton.Name = "systemRestoreButton";
            this.systemRestoreButton.Size = new System.Drawing.Size(150, 23);
            this.systemRestoreButton.TabIndex = 12;
            this.systemRestoreButton.Tag = "RESTORE";
            this.systemRestoreButton.Text = global::ICC_Device_Locator.Properties.Resources.SystemRestoreButton;
            this.systemRestoreButton.UseVisualStyleBackColor = true;
            this.systemRestoreButton.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // systemRestoreMessage
            // 
            this.systemRestoreMessage.Location = new System.Drawing.Point(170, 423);
            this.systemRestoreMessage.Name = "systemRestoreMessage";
            this.systemRestoreMessage.Size = new System.Drawing.Size(530, 42);
            this.systemRestoreMessage.TabIndex = 13;
            this.systemRestoreMessage.Text = global::ICC_Device_Locator.Properties.Resources.SystemRestoreMessage;
            // 
            // DeviceLocator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 466);
            this.Controls.Add(this.networkSettingsButton);
            this.Controls.Add(this.networkSettingsMessage);
            this.Controls.Add(this.rebootButton);
            this.Controls.Add(this.rebootMessage);
            this.Controls.Add(this.startApplicationButton);
            this.Controls.Add(this.startApplicationMessage);
            this.Controls.Add(this.startBootloaderButton);
            this.Controls.Add(this.startBootloaderMessage);
            this.Controls.Add(this.startRecoveryButton);
            this.Controls.Add(this.startRecoveryMessage);
            this.Controls.Add(this.systemRestoreButton);
            this.Controls.Add(this.systemRestoreMessage);
            this.Controls.Add(this.locateButton);
            this.Controls.Add(this.controllerList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DeviceLocator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Locator";
            this.Shown += new System.EventHandler(this.locateButton_Click);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView controllerList;
        private System.Windows.Forms.ColumnHeader macAddressColumn;
        private System.Windows.Forms.ColumnHeader ipAddressColumn;
        private System.Windows.Forms.ColumnHeader modeColumn;
        private System.Windows.Forms.Button locateButton;
        private System.Windows.Forms.Button networkSettingsButton;
        private System.Windows.Forms.Label networkSettingsMessage;
        private System.Windows.Forms.Button rebootButton;
        private System.Windows.Forms.Label rebootMessage;
        private System.Windows.Forms.Button startApplicationButton;
        private System.Windows.Forms.Label startApplicationMessage;
        private System.Windows.Forms.Button startBootloaderButton;
        private System.Windows.Forms.Label startBootloaderMessage;
        private System.Windows.Forms.Button startRecoveryButton;
        private System.Windows.Forms.Label startRecoveryMessage;
        private System.Windows.Forms.Button systemRestoreButton;
        private System.Windows.Forms.Label systemRestoreMessage;
    }
}
