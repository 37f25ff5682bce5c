/*
 * Drives the main form through Gui.Run, finding tabs, buttons and text boxes by their private
 * field names. After each click it pumps the message loop until a status label or control shows
 * the expected state. StartRx points RADIO_AIR at a file holding CliTests.RxAir, so the form sees
 * the same frames as the command-line receive tests and must show the same totals, averages and
 * 20.00 percent shares. Each test connects first, and Rx, statistics and graph actions run only
 * once Testing: Idle has appeared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RadioToolGUI;
using Xunit;

namespace RadioTool.Tests
{
    public class GuiTests
    {
        /// <summary>
        /// Box order follows the RSSI bins from strongest to weakest and the rate bins from 1 Mbps
        /// to MCS 7, as in the CLI report lines.
        /// </summary>
        static readonly string[] RssiBoxes = { "m_txtRSSI0", "m_txtRSSI1", "m_txtRSSI2", "m_txtRSSI3", "m_txtRSSI4", "m_txtRSSI5" };
        static readonly string[] RateBoxes =
        {
            "m_txt1M", "m_txt2M", "m_txt5_5M", "m_txt11M", "m_txt6M", "m_txt9M", "m_txt12M", "m_txt18M", "m_txt24M", "m_txt36M",
            "m_txt48M", "m_txt54M", "m_txtMCS0", "m_txtMCS1", "m_txtMCS2", "m_txtMCS3", "m_txtMCS4", "m_txtMCS5", "m_txtMCS6", "m_txtMCS7",
        };

        static string Status(frmMain form, string label)
        {
            return Gui.Get<ToolStripStatusLabel>(form, label).Text;
        }

        static void Connect(frmMain form)
        {
            Gui.Get<Button>(Gui.Get<Control>(form, "m_ConnectTab"), "m_btnConnect").PerformClick();
            // Testing: Idle is the state in which the connect test sees the button become usable
            // again, so callers get a fully connected form.
            Gui.PumpUntil(() => Status(form, "m_lblTestingStatus") == "Testing: Idle");
        }

        /// <summary>Connects, then runs Rx on channel 6 for the given duration over a fresh air file.</summary>
        static Control StartRx(frmMain form, int duration)
        {
            Environment.SetEnvironmentVariable("RADIO_AIR", Cli.Air(CliTests.RxAir));
            Connect(form);
            Control rx = Gui.Get<Control>(form, "m_RxTab");
            // Index 5 of the channel list is channel 6, the channel that RxAir's counted frames
            // use.
            Gui.Get<ComboBox>(rx, "m_cboChannel").SelectedIndex = 5;
            Gui.Get<NumericUpDown>(rx, "m_nudDuration").Value = duration;
            Gui.Get<Button>(rx, "m_btnStartRx").PerformClick();
            // Returns once the start button is enabled again. Callers then expect Testing: Rx
            // Running, so the run is still going when this returns.
            Gui.PumpUntil(() => Gui.Get<Button>(rx, "m_btnStartRx").Enabled);
            return rx;
        }

        static string[] Texts(Control rx, string[] boxes)
        {
            return boxes.Select(b => Gui.Text(rx, b)).ToArray();
        }

        [Fact]
        public void ConnectShowsDeviceInformationAndDisconnectClearsTarget()
        {
            Gui.Run(form =>
            {
                Control connect = Gui.Get<Control>(form, "m_ConnectTab");
                Button rxStart = Gui.Get<Button>(Gui.Get<Control>(form, "m_RxTab"), "m_btnStartRx");
                Assert.False(rxStart.Enabled);
                // Disconnect can't be clicked before the version fetch after connecting is done.
                Button button = Gui.Get<Button>(connect, "m_btnConnect");
                // Records the testing status at the first moment the button becomes enabled. The
                // null check ignores later re-enables, such as after disconnecting.
                string enabledAt = null;
                button.EnabledChanged += (s, e) =>
                {
                    if (button.Enabled && enabledAt == null)
                        enabledAt = Status(form, "m_lblTestingStatus");
                };

                Connect(form);
                Assert.Equal("Testing: Idle", enabledAt);
                Assert.Equal("0x00 (CC3120R)", Gui.Text(form, "m_lblChipIdValue"));
                Assert.Equal("0x2211", Gui.Text(form, "m_lblRomVerValue"));
                Assert.Equal("4.0.0.0.31.3.7.0.1.2.2.0.6", Gui.Text(form, "m_lblFwVerValue"));
                Assert.Equal("02:00:3C:20:00:01", Gui.Text(form, "m_lblMacValue"));
                Assert.Equal("3.0.1.60", Gui.Text(form, "m_lblHostDriverVerValue"));
                // The CC3120 target has no application version, so its label reads N/A.
                Assert.Equal("N/A", Gui.Text(form, "m_lblCC3220AppVerValue"));
                string console = Gui.Text(form, "m_rtbConsole");
                Assert.Contains("] Connected\n", console);
                Assert.Contains("Chip ID=0x00 (CC3120R), ROM_ver=0x2211, FW_ver=4.0.0.0.31.3.7.0.1.2.2.0.6, MAC=02:00:3C:20:00:01, Host_Driver=3.0.1.60", console);
                Assert.Equal("Connection: Connected", Status(form, "m_lblConnectionStatus"));
                Assert.Equal("Target: CC3120 SPI", Status(form, "m_lblTargetDevice"));
                Assert.Equal("Disconnect", Gui.Text(connect, "m_btnConnect"));
                // Rx can start only while connected: the button goes from disabled to enabled
                // here, and back to disabled after disconnecting.
                Assert.True(rxStart.Enabled);

                // The same button now reads Disconnect, so a second click disconnects.
                Gui.Get<Button>(connect, "m_btnConnect").PerformClick();
                Gui.PumpUntil(() => Status(form, "m_lblConnectionStatus") == "Connection: Disconnected");
                Assert.Equal("Target: -", Status(form, "m_lblTargetDevice"));
                Assert.Equal("Connect", Gui.Text(connect, "m_btnConnect"));
                Assert.EndsWith("] Disconnected", Gui.Text(form, "m_rtbConsole"));
                Assert.False(rxStart.Enabled);
            });
        }

        [Fact]
        public void TimedRxRunShowsStatisticsInBothModes()
        {
            Gui.Run(form =>
            {
                Control rx = StartRx(form, 2);
                Button connect = Gui.Get<Button>(Gui.Get<Control>(form, "m_ConnectTab"), "m_btnConnect");
                Assert.Equal("Testing: Rx Running", Status(form, "m_lblTestingStatus"));
                // Connect stays disabled for the whole run and comes back once the status is Idle
                // again.
                Assert.False(connect.Enabled);

                Gui.PumpUntil(() => Status(form, "m_lblTestingStatus") == "Testing: Idle");
                Assert.True(connect.Enabled);
                Assert.Equal("Start Rx Testing", Gui.Text(rx, "m_btnStartRx"));
                Assert.Equal("5", Gui.Text(rx, "m_txtValidPackets"));
                Assert.Equal("1", Gui.Text(rx, "m_txtFCSErrorPackets"));
                Assert.Equal("2", Gui.Text(rx, "m_txtAddrMMPackets"));
                Assert.Equal("-64", Gui.Text(rx, "m_txtAvgRSSIMgMnt"));
                Assert.Equal("-60", Gui.Text(rx, "m_txtAvgRSSIDataCtrl"));
                // The elapsed span of a two-second run must fall between 1,500,000 and 5,000,000.
                Assert.InRange(int.Parse(Gui.Text(rx, "m_txtElapseT")), 1500000, 5000000);
                // The view starts in percentage mode: each of the five valid frames is 1 / 5 =
                // 20.00 of its bin.
                Assert.Equal(new[] { "20.00", "20.00", "20.00", "20.00", "0.00", "20.00" }, Texts(rx, RssiBoxes));
                string[] rates = Texts(rx, RateBoxes);
                Assert.Equal(new[] { "20.00", "20.00", "0.00", "0.00", "20.00" }, rates.Take(5));
                // Indices 12 and 19 are the MCS0 and MCS7 boxes.
                Assert.Equal("20.00", rates[12]);
                Assert.Equal("20.00", rates[19]);

                // The radio buttons reformat the stored statistics at once, with no pumping and no
                // new run. Switching back gives 20.00 again.
                Gui.Get<RadioButton>(rx, "m_rdoRSSIAmount").Checked = true;
                Assert.Equal(new[] { "1", "1", "1", "1", "0", "1" }, Texts(rx, RssiBoxes));
                Gui.Get<RadioButton>(rx, "m_rdoRateAmount").Checked = true;
                Assert.Equal("1,1,0,0,1,0,0,0,0,0,0,0,1,0,0,0,0,0,0,1", string.Join(",", Texts(rx, RateBoxes)));
                Gui.Get<RadioButton>(rx, "m_rdoRSSIPercentage").Checked = true;
                Assert.Equal("20.00", Gui.Text(rx, "m_txtRSSI3"));
            });
        }

        [Fact]
        public void EndlessRxRunGivesStatisticsUntilStopped()
        {
            Gui.Run(form =>
            {
                // Duration 0 keeps the run going until it is stopped. Get Stats is enabled while
                // the run lasts and disabled after it.
                Control rx = StartRx(form, 0);
                Button getStats = Gui.Get<Button>(rx, "m_btnGetStats");
                Assert.True(getStats.Enabled);

                getStats.PerformClick();
                // Statistics arrive asynchronously, so the test pumps until the valid count shows
                // 5 while the run is still active.
                Gui.PumpUntil(() => Gui.Text(rx, "m_txtValidPackets") == "5");
                Assert.Equal("Testing: Rx Running", Status(form, "m_lblTestingStatus"));
                Assert.Equal("Stop Rx Testing", Gui.Text(rx, "m_btnStartRx"));

                // While a run is active the start button reads Stop Rx Testing, and clicking it
                // ends the run.
                Gui.Get<Button>(rx, "m_btnStartRx").PerformClick();
                Gui.PumpUntil(() => Status(form, "m_lblTestingStatus") == "Testing: Idle");
                Assert.False(getStats.Enabled);
                Assert.EndsWith("] Rx Testing Finished", Gui.Text(form, "m_rtbConsole"));

                // Reset sets every count, average and bin box to 0 without any pumping, including
                // the boxes shown as percentages.
                Gui.Get<Button>(rx, "m_btnResetStatistics").PerformClick();
                Assert.Equal("0", Gui.Text(rx, "m_txtValidPackets"));
                Assert.Equal("0", Gui.Text(rx, "m_txtAvgRSSIMgMnt"));
                Assert.All(Texts(rx, RssiBoxes.Concat(RateBoxes).ToArray()), t => Assert.Equal("0", t));
            });
        }
        /// <summary>Clicks a Show Graph button and returns the window it opened with its chart.</summary>
        static Chart ShowGraph(Control rx, string button, out Form window)
        {
            Gui.Get<Button>(rx, button).PerformClick();
            // The new graph window is taken as the last open form. DoEvents lets it finish showing
            // before its one chart is read.
            window = Application.OpenForms.Cast<Form>().Last();
            Application.DoEvents();
            return window.Controls.OfType<Chart>().Single();
        }

        [Fact]
        public void GraphButtonsShowTheRunsHistograms()
        {
            Gui.Run(form =>
            {
                Control rx = StartRx(form, 1);
                // Waits for the one-second run to end, so the graphs show its final statistics.
                Gui.PumpUntil(() => Status(form, "m_lblTestingStatus") == "Testing: Idle");

                Chart rssi = ShowGraph(rx, "m_btnShowRssiGraph", out Form window);
                Assert.IsType<frmRssiGraph>(window);
                Assert.Equal("RSSI Histogram (Percentage)", window.Text);
                Assert.Equal("Percentage (%)", rssi.ChartAreas[0].AxisY.Title);
                Assert.Equal(new[] { "> -48dBm", "-48dBm to -55dBm", "-56dBm to -63dBm", "-64dBm to -71dBm", "-72dBm to -79dBm", "< -79dBm" },
                    rssi.Series[0].Points.Select(p => p.AxisLabel));
                // Each RSSI point holds one bin's percentage, 20 for every filled bin.
                Assert.Equal(new double[] { 20, 20, 20, 20, 0, 20 }, rssi.Series[0].Points.Select(p => p.YValues[0]));
                window.Close();

                // Graph windows follow the radio buttons: amount mode changes the window title,
                // the axis title and the values.
                Gui.Get<RadioButton>(rx, "m_rdoRSSIAmount").Checked = true;
                rssi = ShowGraph(rx, "m_btnShowRssiGraph", out window);
                Assert.Equal("RSSI Histogram (Packet Amount)", window.Text);
                Assert.Equal("Packet Amount", rssi.ChartAreas[0].AxisY.Title);
                Assert.Equal(new double[] { 1, 1, 1, 1, 0, 1 }, rssi.Series[0].Points.Select(p => p.YValues[0]));
                window.Close();

                Chart rate = ShowGraph(rx, "m_btnShowRateGraph", out window);
                Assert.IsType<frmRateGraph>(window);
                Assert.Equal("Rate Histogram (Percentage)", window.Text);
                // The rate chart has one point per rate box, in the same order.
                Assert.Equal(20, rate.Series[0].Points.Count);
                Assert.Equal("6Mbps", rate.Series[0].Points[4].AxisLabel);
                Assert.Equal("MCS 7", rate.Series[0].Points[19].AxisLabel);
                Assert.Equal(new double[] { 20, 20, 0, 0, 20 }, rate.Series[0].Points.Take(5).Select(p => p.YValues[0]));
                window.Close();

                Gui.Get<RadioButton>(rx, "m_rdoRateAmount").Checked = true;
                rate = ShowGraph(rx, "m_btnShowRateGraph", out window);
                Assert.Equal("Rate Histogram (Packet Amount)", window.Text);
                Assert.Equal("Packet Amount", rate.ChartAreas[0].AxisY.Title);
                // In amount mode the rate points add up to the five valid frames, with one of them
                // at MCS 0.
                Assert.Equal(5, rate.Series[0].Points.Sum(p => p.YValues[0]));
                Assert.Equal(1, rate.Series[0].Points[12].YValues[0]);
                window.Close();
            });
        }
    }
}
