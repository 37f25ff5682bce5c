namespace RadioToolGUI
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_pnlConnect = new System.Windows.Forms.Panel();
            this.m_grpDeviceInfo = new System.Windows.Forms.GroupBox();
            this.m_lblChipId = new System.Windows.Forms.Label();
            this.m_lblChipIdValue = new System.Windows.Forms.Label();
            this.m_lblRomVer = new System.Windows.Forms.Label();
            this.m_lblRomVerValue = new System.Windows.Forms.Label();
            this.m_lblFwVer = new System.Windows.Forms.Label();
            this.m_lblFwVerValue = new System.Windows.Forms.Label();
            this.m_lblMac = new System.Windows.Forms.Label();
            this.m_lblMacValue = new System.Windows.Forms.Label();
            this.m_lblHostDriverVer = new System.Windows.Forms.Label();
            this.m_lblHostDriverVerValue = new System.Windows.Forms.Label();
            this.m_lblCC3220AppVer = new System.Windows.Forms.Label();
            this.m_lblCC3220AppVerValue = new System.Windows.Forms.Label();
            this.m_tabTests = new System.Windows.Forms.TabControl();
            this.m_tabRx = new System.Windows.Forms.TabPage();
            this.m_rtbConsole = new System.Windows.Forms.RichTextBox();
            this.m_stsStatus = new System.Windows.Forms.StatusStrip();
            this.m_lblConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_lblTestingStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_lblTargetDevice = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_grpDeviceInfo.SuspendLayout();
            this.m_tabTests.SuspendLayout();
            this.m_stsStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pnlConnect
            // 
            this.m_pnlConnect.Location = new System.Drawing.Point(12, 12);
            this.m_pnlConnect.Name = "m_pnlConnect";
            this.m_pnlConnect.Size = new System.Drawing.Size(219, 141);
            this.m_pnlConnect.TabIndex = 0;
            // 
            // m_grpDeviceInfo
            // 
            this.m_grpDeviceInfo.Controls.Add(this.m_lblChipId);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblChipIdValue);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblRomVer);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblRomVerValue);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblFwVer);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblFwVerValue);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblMac);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblMacValue);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblHostDriverVer);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblHostDriverVerValue);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblCC3220AppVer);
            this.m_grpDeviceInfo.Controls.Add(this.m_lblCC3220AppVerValue);
            this.m_grpDeviceInfo.Location = new System.Drawing.Point(12, 159);
            this.m_grpDeviceInfo.Name = "m_grpDeviceInfo";
            this.m_grpDeviceInfo.Size = new System.Drawing.Size(219, 283);
            this.m_grpDeviceInfo.TabIndex = 1;
            this.m_grpDeviceInfo.TabStop = false;
            this.m_grpDeviceInfo.Text = "Device Information";
            // 
            // m_lblChipId
            // 
            this.m_lblChipId.AutoSize = true;
            this.m_lblChipId.Location = new System.Drawing.Point(6, 20);
            this.m_lblChipId.Name = "m_lblChipId";
            this.m_lblChipId.Size = new System.Drawing.Size(60, 13);
            this.m_lblChipId.TabIndex = 0;
            this.m_lblChipId.Text = "Chip ID";
            // 
            // m_lblChipIdValue
            // 
            this.m_lblChipIdValue.AutoSize = true;
            this.m_lblChipIdValue.Location = new System.Drawing.Point(18, 37);
            this.m_lblChipIdValue.Name = "m_lblChipIdValue";
            this.m_lblChipIdValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblChipIdValue.TabIndex = 1;
            this.m_lblChipIdValue.Text = "-";
            // 
            // m_lblRomVer
            // 
            this.m_lblRomVer.AutoSize = true;
            this.m_lblRomVer.Location = new System.Drawing.Point(6, 64);
            this.m_lblRomVer.Name = "m_lblRomVer";
            this.m_lblRomVer.Size = new System.Drawing.Size(60, 13);
            this.m_lblRomVer.TabIndex = 2;
            this.m_lblRomVer.Text = "ROM Version";
            // 
            // m_lblRomVerValue
            // 
            this.m_lblRomVerValue.AutoSize = true;
            this.m_lblRomVerValue.Location = new System.Drawing.Point(18, 81);
            this.m_lblRomVerValue.Name = "m_lblRomVerValue";
            this.m_lblRomVerValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblRomVerValue.TabIndex = 3;
            this.m_lblRomVerValue.Text = "-";
            // 
            // m_lblFwVer
            // 
            this.m_lblFwVer.AutoSize = true;
            this.m_lblFwVer.Location = new System.Drawing.Point(6, 108);
            this.m_lblFwVer.Name = "m_lblFwVer";
            this.m_lblFwVer.Size = new System.Drawing.Size(60, 13);
            this.m_lblFwVer.TabIndex = 4;
            this.m_lblFwVer.Text = "FW Version";
            // 
            // m_lblFwVerValue
            // 
            this.m_lblFwVerValue.AutoSize = true;
            this.m_lblFwVerValue.Location = new System.Drawing.Point(18, 125);
            this.m_lblFwVerValue.Name = "m_lblFwVerValue";
            this.m_lblFwVerValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblFwVerValue.TabIndex = 5;
            this.m_lblFwVerValue.Text = "-";
            // 
            // m_lblMac
            // 
            this.m_lblMac.AutoSize = true;
            this.m_lblMac.Location = new System.Drawing.Point(6, 152);
            this.m_lblMac.Name = "m_lblMac";
            this.m_lblMac.Size = new System.Drawing.Size(60, 13);
            this.m_lblMac.TabIndex = 6;
            this.m_lblMac.Text = "MAC Address";
            // 
            // m_lblMacValue
            // 
            this.m_lblMacValue.AutoSize = true;
            this.m_lblMacValue.Location = new System.Drawing.Point(18, 169);
            this.m_lblMacValue.Name = "m_lblMacValue";
            this.m_lblMacValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblMacValue.TabIndex = 7;
            this.m_lblMacValue.Text = "-";
            // 
            // m_lblHostDriverVer
            // 
            this.m_lblHostDriverVer.AutoSize = true;
            this.m_lblHostDriverVer.Location = new System.Drawing.Point(6, 196);
            this.m_lblHostDriverVer.Name = "m_lblHostDriverVer";
            this.m_lblHostDriverVer.Size = new System.Drawing.Size(60, 13);
            this.m_lblHostDriverVer.TabIndex = 8;
            this.m_lblHostDriverVer.Text = "Host Driver Version";
            // 
            // m_lblHostDriverVerValue
            // 
            this.m_lblHostDriverVerValue.AutoSize = true;
            this.m_lblHostDriverVerValue.Location = new System.Drawing.Point(18, 213);
            this.m_lblHostDriverVerValue.Name = "m_lblHostDriverVerValue";
            this.m_lblHostDriverVerValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblHostDriverVerValue.TabIndex = 9;
            this.m_lblHostDriverVerValue.Text = "-";
            // 
            // m_lblCC3220AppVer
            // 
            this.m_lblCC3220AppVer.AutoSize = true;
            this.m_lblCC3220AppVer.Location = new System.Drawing.Point(6, 240);
            this.m_lblCC3220AppVer.Name = "m_lblCC3220AppVer";
            this.m_lblCC3220AppVer.Size = new System.Drawing.Size(60, 13);
            this.m_lblCC3220AppVer.TabIndex = 10;
            this.m_lblCC3220AppVer.Text = "CC3220 App Version";
            // 
            // m_lblCC3220AppVerValue
            // 
            this.m_lblCC3220AppVerValue.AutoSize = true;
            this.m_lblCC3220AppVerValue.Location = new System.Drawing.Point(18, 257);
            this.m_lblCC3220AppVerValue.Name = "m_lblCC3220AppVerValue";
            this.m_lblCC3220AppVerValue.Size = new System.Drawing.Size(10, 13);
            this.m_lblCC3220AppVerValue.TabIndex = 11;
            this.m_lblCC3220AppVerValue.Text = "-";
            // 
            // m_tabTests
            // 
            this.m_tabTests.Controls.Add(this.m_tabRx);
            this.m_tabTests.Location = new System.Drawing.Point(237, 12);
            this.m_tabTests.Name = "m_tabTests";
            this.m_tabTests.SelectedIndex = 0;
            this.m_tabTests.Size = new System.Drawing.Size(620, 437);
            this.m_tabTests.TabIndex = 2;
            // 
            // m_tabRx
            // 
            this.m_tabRx.Location = new System.Drawing.Point(4, 22);
            this.m_tabRx.Name = "m_tabRx";
            this.m_tabRx.Padding = new System.Windows.Forms.Padding(3);
            this.m_tabRx.Size = new System.Drawing.Size(612, 411);
            this.m_tabRx.TabIndex = 0;
            this.m_tabRx.Text = "Rx Testing";
            this.m_tabRx.UseVisualStyleBackColor = true;
            // 
            // m_rtbConsole
            // 
            this.m_rtbConsole.Location = new System.Drawing.Point(12, 455);
            this.m_rtbConsole.Name = "m_rtbConsole";
            this.m_rtbConsole.ReadOnly = true;
            this.m_rtbConsole.Size = new System.Drawing.Size(845, 120);
            this.m_rtbConsole.TabIndex = 3;
            this.m_rtbConsole.Text = "";
            // 
            // m_stsStatus
            // 
            this.m_stsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_lblConnectionStatus,
            this.m_lblTestingStatus,
            this.m_lblTargetDevice});
            this.m_stsStatus.Location = new System.Drawing.Point(0, 584);
            this.m_stsStatus.Name = "m_stsStatus";
            this.m_stsStatus.Size = new System.Drawing.Size(869, 22);
            this.m_stsStatus.TabIndex = 4;
            // 
            // m_lblConnectionStatus
            // 
            this.m_lblConnectionStatus.Name = "m_lblConnectionStatus";
            this.m_lblConnectionStatus.Size = new System.Drawing.Size(200, 17);
            // 
            // m_lblTestingStatus
            // 
            this.m_lblTestingStatus.Name = "m_lblTestingStatus";
            this.m_lblTestingStatus.Size = new System.Drawing.Size(200, 17);
            // 
            // m_lblTargetDevice
            // 
            this.m_lblTargetDevice.Name = "m_lblTargetDevice";
            this.m_lblTargetDevice.Size = new System.Drawing.Size(200, 17);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(869, 606);
            this.Controls.Add(this.m_stsStatus);
            this.Controls.Add(this.m_rtbConsole);
            this.Controls.Add(this.m_tabTests);
            this.Controls.Add(this.m_grpDeviceInfo);
            this.Controls.Add(this.m_pnlConnect);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Radio Tool";
            this.m_grpDeviceInfo.ResumeLayout(false);
            this.m_grpDeviceInfo.PerformLayout();
            this.m_tabTests.ResumeLayout(false);
            this.m_stsStatus.ResumeLayout(false);
            this.m_stsStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel m_pnlConnect;
        private System.Windows.Forms.GroupBox m_grpDeviceInfo;
        private System.Windows.Forms.Label m_lblChipId;
        private System.Windows.Forms.Label m_lblChipIdValue;
        private System.Windows.Forms.Label m_lblRomVer;
        private System.Windows.Forms.Label m_lblRomVerValue;
        private System.Windows.Forms.Label m_lblFwVer;
        private System.Windows.Forms.Label m_lblFwVerValue;
        private System.Windows.Forms.Label m_lblMac;
        private System.Windows.Forms.Label m_lblMacValue;
        private System.Windows.Forms.Label m_lblHostDriverVer;
        private System.Windows.Forms.Label m_lblHostDriverVerValue;
        private System.Windows.Forms.Label m_lblCC3220AppVer;
        private System.Windows.Forms.Label m_lblCC3220AppVerValue;
        private System.Windows.Forms.TabControl m_tabTests;
        private System.Windows.Forms.TabPage m_tabRx;
        private System.Windows.Forms.RichTextBox m_rtbConsole;
        private System.Windows.Forms.StatusStrip m_stsStatus;
        private System.Windows.Forms.ToolStripStatusLabel m_lblConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel m_lblTestingStatus;
        private System.Windows.Forms.ToolStripStatusLabel m_lblTargetDevice;
    }
}
