namespace RadioToolGUI
{
    partial class frmRateGraph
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRateGraph));
            this.m_chtRate = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.m_chtRate)).BeginInit();
            this.SuspendLayout();
            // 
            // m_chtRate
            // 
            this.m_chtRate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Angle = -90;
            chartArea1.AxisX.Title = "Rate";
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.Title = "Percentage (%)";
            chartArea1.Name = "ChartArea1";
            this.m_chtRate.ChartAreas.Add(chartArea1);
            this.m_chtRate.Location = new System.Drawing.Point(12, 12);
            this.m_chtRate.Name = "m_chtRate";
            series1.ChartArea = "ChartArea1";
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series1.IsValueShownAsLabel = true;
            series1.LabelFormat = "#.##";
            series1.MarkerSize = 2;
            series1.Name = "SeriesRate";
            this.m_chtRate.Series.Add(series1);
            this.m_chtRate.Size = new System.Drawing.Size(801, 386);
            this.m_chtRate.TabIndex = 1;
            this.m_chtRate.Text = "chart1";
            // 
            // frmRateGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(825, 410);
            this.Controls.Add(this.m_chtRate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(841, 448);
            this.Name = "frmRateGraph";
            this.Text = "Rate Histogram";
            ((System.ComponentModel.ISupportInitialize)(this.m_chtRate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart m_chtRate;
    }
}
