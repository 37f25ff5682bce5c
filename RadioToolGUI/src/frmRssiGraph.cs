using System;
using System.Windows.Forms;

namespace RadioToolGUI
{
    public partial class frmRssiGraph : Form
    {
        /// <summary>
        /// Only the array for the chosen mode is read, so the other may be null. The one that is
        /// read needs at least 6 entries.
        /// </summary>
        public frmRssiGraph(bool displayAsPercentage, float[] dataPercentage, UInt16[] dataAmount)
        {
            InitializeComponent();

            if (displayAsPercentage)
            {
                this.Text = this.Text + " (Percentage)";
                this.m_chtRssi.ChartAreas[0].AxisY.Title = "Percentage (%)";

                m_chtRssi.Series[0].Points.Clear();

                // Bin 0 is the strongest signal and bin 5 the weakest, as the RSSI boxes are
                // captioned from top to bottom.
                m_chtRssi.Series[0].Points.AddXY("> -48dBm", dataPercentage[0]);
                m_chtRssi.Series[0].Points.AddXY("-48dBm to -55dBm", dataPercentage[1]);
                m_chtRssi.Series[0].Points.AddXY("-56dBm to -63dBm", dataPercentage[2]);
                m_chtRssi.Series[0].Points.AddXY("-64dBm to -71dBm", dataPercentage[3]);
                m_chtRssi.Series[0].Points.AddXY("-72dBm to -79dBm", dataPercentage[4]);
                m_chtRssi.Series[0].Points.AddXY("< -79dBm", dataPercentage[5]);
            }
            else
            {
                this.Text = this.Text + " (Packet Amount)";
                this.m_chtRssi.ChartAreas[0].AxisY.Title = "Packet Amount";

                m_chtRssi.Series[0].Points.Clear();

                m_chtRssi.Series[0].Points.AddXY("> -48dBm", dataAmount[0]);
                m_chtRssi.Series[0].Points.AddXY("-48dBm to -55dBm", dataAmount[1]);
                m_chtRssi.Series[0].Points.AddXY("-56dBm to -63dBm", dataAmount[2]);
                m_chtRssi.Series[0].Points.AddXY("-64dBm to -71dBm", dataAmount[3]);
                m_chtRssi.Series[0].Points.AddXY("-72dBm to -79dBm", dataAmount[4]);
                m_chtRssi.Series[0].Points.AddXY("< -79dBm", dataAmount[5]);
            }
        }
    }
}
