namespace RadioToolGUI
{
    partial class frmRssiGraph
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.m_chtRssi = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.m_chtRssi)).BeginInit();
            this.SuspendLayout();
            // 
            // m_chtRssi
            // 
            this.m_chtRssi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.Title = "RSSI";
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Percentage (%)";
            chartArea1.Name = "ChartArea1";
            this.m_chtRssi.ChartAreas.Add(chartArea1);
            this.m_chtRssi.Location = new System.Drawing.Point(12, 12);
            this.m_chtRssi.Name = "m_chtRssi";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series1.IsValueShownAsLabel = true;
            series1.LabelFormat = "#.##";
            series1.MarkerSize = 2;
            series1.Name = "SeriesRssi";
            this.m_chtRssi.Series.Add(series1);
            this.m_chtRssi.Size = new System.Drawing.Size(801, 386);
            this.m_chtRssi.TabIndex = 1;
            this.m_chtRssi.Text = "chart1";
            // 
            // frmRssiGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(825, 410);
            this.Controls.Add(this.m_chtRssi);
            this.MinimumSize = new System.Drawing.Size(841, 448);
            this.Name = "frmRssiGraph";
            this.Text = "RSSI Histogram";
            ((System.ComponentModel.ISupportInitialize)(this.m_chtRssi)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart m_chtRssi;
    }
}
