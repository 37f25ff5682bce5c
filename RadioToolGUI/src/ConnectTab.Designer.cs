namespace RadioToolGUI
{
    partial class ConnectTab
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.m_btnConnect = new System.Windows.Forms.Button();
            this.m_grpSettings = new System.Windows.Forms.GroupBox();
            this.m_cbo31xxDevices = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_btnRefreshPorts = new System.Windows.Forms.Button();
            this.m_cboBaudRate = new System.Windows.Forms.ComboBox();
            this.m_cboComPort = new System.Windows.Forms.ComboBox();
            this.m_lblBaudRate = new System.Windows.Forms.Label();
            this.m_lblComPort = new System.Windows.Forms.Label();
            this.m_grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_btnConnect
            // 
            this.m_btnConnect.Location = new System.Drawing.Point(3, 113);
            this.m_btnConnect.Name = "m_btnConnect";
            this.m_btnConnect.Size = new System.Drawing.Size(210, 23);
            this.m_btnConnect.TabIndex = 24;
            this.m_btnConnect.Text = "Connect";
            this.m_btnConnect.UseVisualStyleBackColor = true;
            this.m_btnConnect.Click += new System.EventHandler(this.m_btnConnect_Click);
            // 
            // m_grpSettings
            // 
            this.m_grpSettings.Controls.Add(this.m_cbo31xxDevices);
            this.m_grpSettings.Controls.Add(this.label2);
            this.m_grpSettings.Controls.Add(this.m_btnRefreshPorts);
            this.m_grpSettings.Controls.Add(this.m_cboBaudRate);
            this.m_grpSettings.Controls.Add(this.m_cboComPort);
            this.m_grpSettings.Controls.Add(this.m_lblBaudRate);
            this.m_grpSettings.Controls.Add(this.m_lblComPort);
            this.m_grpSettings.Location = new System.Drawing.Point(3, 3);
            this.m_grpSettings.Name = "m_grpSettings";
            this.m_grpSettings.Size = new System.Drawing.Size(210, 104);
            this.m_grpSettings.TabIndex = 21;
            this.m_grpSettings.TabStop = false;
            this.m_grpSettings.Text = "Settings";
            // 
            // m_cbo31xxDevices
            // 
            this.m_cbo31xxDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cbo31xxDevices.FormattingEnabled = true;
            this.m_cbo31xxDevices.Location = new System.Drawing.Point(72, 21);
            this.m_cbo31xxDevices.Name = "m_cbo31xxDevices";
            this.m_cbo31xxDevices.Size = new System.Drawing.Size(106, 21);
            this.m_cbo31xxDevices.TabIndex = 34;
            this.m_cbo31xxDevices.SelectedIndexChanged += new System.EventHandler(this.m_cbo31xxDevices_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Device";
            // 
            // m_btnRefreshPorts
            // 
            this.m_btnRefreshPorts.BackgroundImage = global::RadioToolGUI.Properties.Resources._112_RefreshArrow_Blue_16x16_72;
            this.m_btnRefreshPorts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_btnRefreshPorts.Location = new System.Drawing.Point(184, 48);
            this.m_btnRefreshPorts.Name = "m_btnRefreshPorts";
            this.m_btnRefreshPorts.Size = new System.Drawing.Size(21, 21);
            this.m_btnRefreshPorts.TabIndex = 22;
            this.m_btnRefreshPorts.UseVisualStyleBackColor = true;
            this.m_btnRefreshPorts.Click += new System.EventHandler(this.m_btnRefreshPorts_Click);
            // 
            // m_cboBaudRate
            // 
            this.m_cboBaudRate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_cboBaudRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboBaudRate.FormattingEnabled = true;
            this.m_cboBaudRate.Location = new System.Drawing.Point(72, 75);
            this.m_cboBaudRate.Name = "m_cboBaudRate";
            this.m_cboBaudRate.Size = new System.Drawing.Size(106, 21);
            this.m_cboBaudRate.TabIndex = 6;
            // 
            // m_cboComPort
            // 
            this.m_cboComPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_cboComPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboComPort.FormattingEnabled = true;
            this.m_cboComPort.Location = new System.Drawing.Point(72, 48);
            this.m_cboComPort.Name = "m_cboComPort";
            this.m_cboComPort.Size = new System.Drawing.Size(106, 21);
            this.m_cboComPort.TabIndex = 4;
            // 
            // m_lblBaudRate
            // 
            this.m_lblBaudRate.AutoSize = true;
            this.m_lblBaudRate.Location = new System.Drawing.Point(6, 78);
            this.m_lblBaudRate.Name = "m_lblBaudRate";
            this.m_lblBaudRate.Size = new System.Drawing.Size(60, 13);
            this.m_lblBaudRate.TabIndex = 2;
            this.m_lblBaudRate.Text = "Baud Rate";
            // 
            // m_lblComPort
            // 
            this.m_lblComPort.AutoSize = true;
            this.m_lblComPort.Location = new System.Drawing.Point(6, 51);
            this.m_lblComPort.Name = "m_lblComPort";
            this.m_lblComPort.Size = new System.Drawing.Size(57, 13);
            this.m_lblComPort.TabIndex = 0;
            this.m_lblComPort.Text = "COM Port";
            // 
            // ConnectTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_btnConnect);
            this.Controls.Add(this.m_grpSettings);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ConnectTab";
            this.Size = new System.Drawing.Size(219, 141);
            this.m_grpSettings.ResumeLayout(false);
            this.m_grpSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button m_btnConnect;
        private System.Windows.Forms.GroupBox m_grpSettings;
        private System.Windows.Forms.Button m_btnRefreshPorts;
        private System.Windows.Forms.ComboBox m_cboBaudRate;
        private System.Windows.Forms.ComboBox m_cboComPort;
        private System.Windows.Forms.Label m_lblBaudRate;
        private System.Windows.Forms.Label m_lblComPort;
        private System.Windows.Forms.ComboBox m_cbo31xxDevices;
        private System.Windows.Forms.Label label2;
    }
}
