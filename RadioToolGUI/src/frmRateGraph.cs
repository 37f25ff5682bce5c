/*
 * Shows a bar chart of how packets were spread over 20 transmit rates. A flag picks whether the
 * values are percentages or packet counts. Only the array for the chosen mode is read, and it
 * needs at least 20 entries. Indices 0–3 hold the 1, 2, 5.5 and 11 Mbps rates, 4–11 the 6 to 54
 * Mbps rates, and 12–19 MCS 0 to MCS 7. The bars are labelled with the "#.##" format, so 12.345
 * shows as 12.35 and a zero value shows no label.
 */
using System;
using System.Windows.Forms;

namespace RadioToolGUI
{
    public partial class frmRateGraph : Form
    {
        /// <summary>
        /// All drawing happens here, so each histogram needs its own form instance. The array not
        /// used by the chosen mode may be null.
        /// </summary>
        public frmRateGraph(bool displayAsPercentage, float[] dataPercentage, UInt16[] dataAmount)
        {
            InitializeComponent();

            if(displayAsPercentage)
            {
                // Appends the mode to the window title, for example "Rate Histogram (Percentage)".
                this.Text = this.Text + " (Percentage)";
                this.m_chtRate.ChartAreas[0].AxisY.Title = "Percentage (%)";
                
                // Empties the single chart series before the points are added in a fixed order;
                // each point's text becomes its label on the X axis.
                m_chtRate.Series[0].Points.Clear();

                // The order of the points fixes the bar order on the chart, so each array index
                // must stay paired with its rate label.
                m_chtRate.Series[0].Points.AddXY("1Mbps", dataPercentage[0]);
                m_chtRate.Series[0].Points.AddXY("2Mbps", dataPercentage[1]);
                m_chtRate.Series[0].Points.AddXY("5.5Mbps", dataPercentage[2]);
                m_chtRate.Series[0].Points.AddXY("11Mbps", dataPercentage[3]);
                m_chtRate.Series[0].Points.AddXY("6Mbps", dataPercentage[4]);
                m_chtRate.Series[0].Points.AddXY("9Mbps", dataPercentage[5]);
                m_chtRate.Series[0].Points.AddXY("12Mbps", dataPercentage[6]);
                m_chtRate.Series[0].Points.AddXY("18Mbps", dataPercentage[7]);
                m_chtRate.Series[0].Points.AddXY("24Mbps", dataPercentage[8]);
                m_chtRate.Series[0].Points.AddXY("36Mbps", dataPercentage[9]);
                m_chtRate.Series[0].Points.AddXY("48Mbps", dataPercentage[10]);
                m_chtRate.Series[0].Points.AddXY("54Mbps", dataPercentage[11]);
                m_chtRate.Series[0].Points.AddXY("MCS 0", dataPercentage[12]);
                m_chtRate.Series[0].Points.AddXY("MCS 1", dataPercentage[13]);
                m_chtRate.Series[0].Points.AddXY("MCS 2", dataPercentage[14]);
                m_chtRate.Series[0].Points.AddXY("MCS 3", dataPercentage[15]);
                m_chtRate.Series[0].Points.AddXY("MCS 4", dataPercentage[16]);
                m_chtRate.Series[0].Points.AddXY("MCS 5", dataPercentage[17]);
                m_chtRate.Series[0].Points.AddXY("MCS 6", dataPercentage[18]);
                m_chtRate.Series[0].Points.AddXY("MCS 7", dataPercentage[19]);
            }
            else
            {
                // Packet-count mode sets its own window title and Y-axis title, replacing the
                // percentage title set by the designer.
                this.Text = this.Text + " (Packet Amount)";
                this.m_chtRate.ChartAreas[0].AxisY.Title = "Packet Amount";

                m_chtRate.Series[0].Points.Clear();

                // The counts are UInt16, so each bar is at most 65535 packets; they are added in
                // the same index-to-rate order as the percentage branch.
                m_chtRate.Series[0].Points.AddXY("1Mbps", dataAmount[0]);
                m_chtRate.Series[0].Points.AddXY("2Mbps", dataAmount[1]);
                m_chtRate.Series[0].Points.AddXY("5.5Mbps", dataAmount[2]);
                m_chtRate.Series[0].Points.AddXY("11Mbps", dataAmount[3]);
                m_chtRate.Series[0].Points.AddXY("6Mbps", dataAmount[4]);
                m_chtRate.Series[0].Points.AddXY("9Mbps", dataAmount[5]);
                m_chtRate.Series[0].Points.AddXY("12Mbps", dataAmount[6]);
                m_chtRate.Series[0].Points.AddXY("18Mbps", dataAmount[7]);
                m_chtRate.Series[0].Points.AddXY("24Mbps", dataAmount[8]);
                m_chtRate.Series[0].Points.AddXY("36Mbps", dataAmount[9]);
                m_chtRate.Series[0].Points.AddXY("48Mbps", dataAmount[10]);
                m_chtRate.Series[0].Points.AddXY("54Mbps", dataAmount[11]);
                m_chtRate.Series[0].Points.AddXY("MCS 0", dataAmount[12]);
                m_chtRate.Series[0].Points.AddXY("MCS 1", dataAmount[13]);
                m_chtRate.Series[0].Points.AddXY("MCS 2", dataAmount[14]);
                m_chtRate.Series[0].Points.AddXY("MCS 3", dataAmount[15]);
                m_chtRate.Series[0].Points.AddXY("MCS 4", dataAmount[16]);
                m_chtRate.Series[0].Points.AddXY("MCS 5", dataAmount[17]);
                m_chtRate.Series[0].Points.AddXY("MCS 6", dataAmount[18]);
                m_chtRate.Series[0].Points.AddXY("MCS 7", dataAmount[19]);
            }
        }
    }
}
