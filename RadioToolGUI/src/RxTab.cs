/*
 * Runs the receive test for this tab. A start click checks the shared testing-state string, then
 * calls StartRX for the chosen channel on a new worker. For a timed run it also starts a
 * one-second Windows Forms timer. A stop click or the timer's last tick calls iGetStatsAndStopRx,
 * which runs t_StopRx_DoWork: it reads statistics, and because m_StoppinRx is set it also stops
 * reception. t_StopRx_RunWorkerCompleted then fills the packet, timestamp and histogram boxes, and
 * iFinalCleanUp returns the tab to idle. Get Statistics runs the same worker pair with m_StoppinRx
 * false. The radio buttons switch the histograms between counts and percentages.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RadioToolGUI.Properties;

namespace RadioToolGUI
{
    /// <summary>
    /// Receive-test tab. One button both starts and stops reception. A run ends when its timer runs
    /// out, when the button is pressed again, or when the start call returns an error.
    /// </summary>
    internal class RxTab : UserControl
    {
        /// <summary>
        /// Owning form. Here it is used only to report the testing status when a run starts and
        /// when it ends.
        /// </summary>
        private readonly frmMain m_MainForm;
        /// <summary>
        /// Worker for the Get Statistics button. A new one is created on each click, and
        /// frmMain.RadioToolThread is left alone.
        /// </summary>
        private BackgroundWorker getStatsThread;
        private bool m_TriggerStopRxStats = false;
        internal bool TriggerStopRxStats { get => m_TriggerStopRxStats; set => m_TriggerStopRxStats = value; }
        private bool m_RxStatsRunning = false;
        internal bool RxStatsRunning
        {
            get { return m_RxStatsRunning; }
        }
        /// <summary>
        /// Created anew for each timed run. It stays null until the first timed run, and after that
        /// it may still hold a timer from an earlier run, so callers check both null and Enabled
        /// before stopping it.
        /// </summary>
        private Timer myTimer;
        /// <summary>
        /// Seconds the countdown label will show on the next tick. It starts at duration minus one,
        /// drops by one per tick, and ends at -1 after the tick that stops reception.
        /// </summary>
        private int m_TimeCounter;
		/// <summary>
		/// Requested run length in whole seconds. The numeric box limits it to 0 to 300, and 0
		/// means no timer is created, so the run lasts until Stop is pressed.
		/// </summary>
		private int m_duration;
        /// <summary>
        /// True when the RSSI boxes show percentages, false when they show packet counts. The
        /// result handler and the graph button read it.
        /// </summary>
        private bool m_DisplayRSSIPercentage;
        /// <summary>
        /// Rate counterpart of the RSSI display flag, read by the result handler and the rate graph
        /// button.
        /// </summary>
        private bool m_DisplayRatePercentage;
        /// <summary>
        /// Packet count per rate bin, paired by index with ratePercentage. The display code reads
        /// indexes 0 to 19, so the array needs at least 20 entries.
        /// </summary>
        private ushort[] rateAmount;
        /// <summary>
        /// Packet count per RSSI bin, paired by index with rssiPercentage. The display code reads
        /// indexes 0 to 5.
        /// </summary>
        private ushort[] rssiAmount;
        /// <summary>
        /// Rate bin counts as a share of valid packets, times 100. Written only by the statistics
        /// handler and zeroed by iDefaultValues.
        /// </summary>
        private float[] ratePercentage;
        /// <summary>
        /// RSSI bin counts as a share of valid packets, times 100, kept at the same length as
        /// rssiAmount.
        /// </summary>
        private float[] rssiPercentage;
        /// <summary>
        /// Decides whether the shared statistics worker also stops reception. iGetStatsAndStopRx
        /// sets it and a new start clears it. While it is true, Get Statistics is disabled, so a
        /// plain statistics read never stops reception.
        /// </summary>
        private bool m_StoppinRx;


        #region Rx Structures
        /// <summary>
        /// Passed to t_Rx_DoWork as the BackgroundWorker argument.
        /// </summary>
        private class RxDoWorkArgs
        {
            /// <summary>
            /// Channel sent to StartRX by t_Rx_DoWork.
            /// </summary>
            internal Channel_e channel;
            internal Int32 duration;

            internal RxDoWorkArgs(Channel_e channel, Int32 duration)
            {
                this.channel = channel;
                this.duration = duration;
            }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// InitializeComponent must run first, because every later step reads or writes controls it
        /// creates.
        /// </summary>
        internal RxTab(frmMain f)
        {
            m_MainForm = f;
            InitializeComponent();
            // Index 0 selects channel 1, which is the default until the user picks another.
            iFillChannelList(0);
            //initialize time counter
            m_TimeCounter = 0;
            m_duration = 0;
            //initialize lists
            rateAmount = new ushort[SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES];
            rssiAmount = new ushort[SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM];
            ratePercentage = new float[SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES];
            rssiPercentage = new float[SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM];

            // The four arrays must be allocated before this call. It indexes rateAmount by
            // ratePercentage.Length and rssiAmount by rssiPercentage.Length, so each pair must
            // keep the same length.
            iDefaultValues();

            m_StoppinRx = false;

            //tooltip
            ToolTip ToolTip1 = new ToolTip();
            // A delay of 0 shows the hint as soon as the pointer rests on the duration box.
            ToolTip1.InitialDelay = 0;
            ToolTip1.SetToolTip(m_nudDuration, "0 for inifinite time. You'll need to Stop RX manually");
            // The display flags are still false at this point. Checking these buttons therefore
            // runs the CheckedChanged handlers, which set the flags and rewrite the boxes as 0.00
            // percentages.
            m_rdoRSSIPercentage.Checked = true;
            m_rdoRatePercentage.Checked = true;
            m_DisplayRSSIPercentage = true;
            m_DisplayRatePercentage = true;
        }
        /// <summary>
        /// Each ComboboxItem pairs the shown text with a Channel_e value, and the start click reads
        /// that value back from SelectedItem.
        /// </summary>
        private void iFillChannelList(Int32 default_selection)
        {
            m_cboChannel.Items.Add(new ComboboxItem("1 (2412MHz)", Channel_e.CHANNEL_1));
            m_cboChannel.Items.Add(new ComboboxItem("2 (2417MHz)", Channel_e.CHANNEL_2));
            m_cboChannel.Items.Add(new ComboboxItem("3 (2422MHz)", Channel_e.CHANNEL_3));
            m_cboChannel.Items.Add(new ComboboxItem("4 (2427MHz)", Channel_e.CHANNEL_4));
            m_cboChannel.Items.Add(new ComboboxItem("5 (2432MHz)", Channel_e.CHANNEL_5));
            m_cboChannel.Items.Add(new ComboboxItem("6 (2437MHz)", Channel_e.CHANNEL_6));
            m_cboChannel.Items.Add(new ComboboxItem("7 (2442MHz)", Channel_e.CHANNEL_7));
            m_cboChannel.Items.Add(new ComboboxItem("8 (2447MHz)", Channel_e.CHANNEL_8));
            m_cboChannel.Items.Add(new ComboboxItem("9 (2452MHz)", Channel_e.CHANNEL_9));
            m_cboChannel.Items.Add(new ComboboxItem("10 (2457MHz)", Channel_e.CHANNEL_10));
            m_cboChannel.Items.Add(new ComboboxItem("11 (2462MHz)", Channel_e.CHANNEL_11));
            m_cboChannel.Items.Add(new ComboboxItem("12 (2467MHz)", Channel_e.CHANNEL_12));
            m_cboChannel.Items.Add(new ComboboxItem("13 (2472MHz)", Channel_e.CHANNEL_13));
            // Items are added in channel order, so the index is the channel number minus 1. The
            // index must lie within the 13 items.
            m_cboChannel.SelectedIndex = default_selection;
        }
        /// <summary>
        /// Enables or disables only Start and Clear Statistics, which the designer creates
        /// disabled. Get Statistics is not touched; only a successful start enables it.
        /// </summary>
        internal void EnableControls(bool en)
        {
            m_btnStartRx.Enabled = en;
            m_btnResetStatistics.Enabled = en;
        }
        #endregion

        #region Start RX Testing
        /// <summary>
        /// Runs on a worker thread and touches no controls. The returned code, where 0 means
        /// success, becomes e.Result for t_Rx_RunWorkerCompleted.
        /// </summary>
        private void t_Rx_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the RxDoWorkArgs object passed to RunWorkerAsync in the start click.
            RxDoWorkArgs args = (RxDoWorkArgs)e.Argument;
            // Only the channel goes to the device call.
            e.Result = GlobalReference.StartRX(args.channel);
        }
        /// <summary>
        /// Runs on the UI thread after StartRX returns. This is the only place that enables Get
        /// Statistics, and only on success.
        /// </summary>
        private void t_Rx_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any non-zero code is treated as a failed start.
            Int32 errorCode = (int)e.Result;
            if (errorCode != 0)
            {
                MessageBox.Show(string.Format("Error Code ({0})", errorCode), "Rx Testing Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                // myTimer is null if no timed run was ever started. It may also be an earlier
                // timer that has already stopped.
                if (myTimer != null && myTimer.Enabled)
                {
                    myTimer.Stop();
                    myTimer.Enabled = false;
                }
                // Restores the start button, its text, the channel list and the Idle status after
                // a failed start.
                iFinalCleanUp();
            }
            else
            {
                // On success the same button, now labelled for stopping, is re-enabled together
                // with Get Statistics.
                m_btnStartRx.Enabled = true;
                // Get Statistics stays enabled from here until iGetStatsAndStopRx disables it.
                m_btnGetStats.Enabled = true;
            }
        }
        #endregion

        #region Stop RX Testing
        /// <summary>
        /// Body shared by the stop path and the Get Statistics button. The stats object passed to
        /// GetStats is the same one the completion handler reads, and errorCode 0 means the read
        /// succeeded.
        /// </summary>
        private void t_StopRx_DoWork(object sender, DoWorkEventArgs e)
        {
            RxStopResult result = new RxStopResult();
            result.errorCode = GlobalReference.GetStats(result.RxStats);
            // Get Statistics and Stop share this method. Statistics are read before StopRX is
            // called. The flag is set on the UI thread before the worker starts and is only read
            // here.
            if (m_StoppinRx)
            {
                GlobalReference.StopRX();
            }
            // The result object carries the code and the statistics back to the UI thread.
            e.Result = result;
        }
        /// <summary>
        /// Runs on the UI thread once the worker finishes, so the text boxes are updated directly.
        /// </summary>
        private void t_StopRx_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cast back from the object that t_StopRx_DoWork stored in e.Result.
            RxStopResult result = (RxStopResult)e.Result;
            // On a failed read every box keeps its earlier value and the arrays are not replaced.
            if (result.errorCode == 0)
            {
                // Counts and averages are shown as received, with no scaling.
                m_txtValidPackets.Text = result.RxStats.ReceivedValidPacketsNumber.ToString();
                m_txtAddrMMPackets.Text = result.RxStats.ReceivedAddressMismatchPacketsNumber.ToString();
                m_txtFCSErrorPackets.Text = result.RxStats.ReceivedFcsErrorPacketsNumber.ToString();
                m_txtAvgRSSIMgMnt.Text = result.RxStats.AvarageMgMntRssi.ToString();
                m_txtAvgRSSIDataCtrl.Text = result.RxStats.AvarageDataCtrlRssi.ToString();
                m_txtStartingT.Text = result.RxStats.StartTimeStamp.ToString();
                m_txtGetStatsT.Text = result.RxStats.GetTimeStamp.ToString();
                // Both timestamps are in microseconds, as the group caption states.
                m_txtElapseT.Text = (result.RxStats.GetTimeStamp - result.RxStats.StartTimeStamp).ToString();
                // New arrays replace the fields rather than being written over, so any array
                // reference handed out earlier keeps the previous values.
                rateAmount = new ushort[SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES];
                rssiAmount = new ushort[SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM];
                ratePercentage = new float[SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES];
                rssiPercentage = new float[SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM];
                // Percentages are per valid packet. With 250 valid packets and 50 in a bin, the
                // bin shows 20.00. With no valid packets the divider stays 1, so a bin shows its
                // count times 100.
                UInt32 divider = 1;
                //avoid divide by 0
                if (result.RxStats.ReceivedValidPacketsNumber != 0)
                {
                    divider = result.RxStats.ReceivedValidPacketsNumber;
                }
                // The 20 rate bins follow the order the rate boxes are filled in: 1, 2, 5.5 and 11
                // Mbps, then 6 to 54 Mbps, then MCS 0 to 7.
                for (int i = 0; i < SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES; i++)
                {
                    rateAmount[i] = result.RxStats.RateHistogram[i];
                    // The float cast keeps the fraction. With 3 packets in a bin out of 7 valid
                    // ones, the value is 42.857…, shown as 42.86 in percentage mode.
                    ratePercentage[i] = result.RxStats.RateHistogram[i] / (float)divider * 100;
                }
                // RSSI bin 0 feeds the box beside the "> -48dBm" caption and bin 5 the box beside
                // "< -79dBm", matching the boxes from top to bottom.
                for (int i = 0; i < SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM; i++)
                {
                    rssiAmount[i] = result.RxStats.RssiHistogram[i];
                    // Same formula as the rate bins and the same divider, so every RSSI percentage
                    // is also per valid packet.
                    rssiPercentage[i] = result.RxStats.RssiHistogram[i] / (float)divider * 100;
                }
                // Redraws both groups in whichever mode each one is set to, so the display follows
                // the current radio button choice.
                iDisplayRSSIAsPercentage(m_DisplayRSSIPercentage);
                iDisplayRateAsPercentage(m_DisplayRatePercentage);
            }
            else
            {
                // The earlier values stay in the boxes, and on the stop path cleanup still
                // follows.
                MessageBox.Show(string.Format("Error Code ({0})", result.errorCode), "Rx Getting Stats Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // After a plain Get Statistics the run keeps going. Only the stop path resets the
            // controls.
            if (m_StoppinRx)
            {
                // Runs whether or not the read succeeded, so a failed final read still returns the
                // tab to idle.
                iFinalCleanUp();
            }
        }
        /// <summary>
        /// Box n shows RSSI bin n, either as a percentage with two decimals or as a packet count.
        /// </summary>
        private void iDisplayRSSIAsPercentage(bool b)
        {
            // "n2" gives two decimals with the current culture's separators. For example, 1234.5
            // shows as 1,234.50 under en-US; without valid packets a bin can exceed 100.
            if (b)
            {
                m_txtRSSI0.Text = rssiPercentage[0].ToString("n2");
                m_txtRSSI1.Text = rssiPercentage[1].ToString("n2");
                m_txtRSSI2.Text = rssiPercentage[2].ToString("n2");
                m_txtRSSI3.Text = rssiPercentage[3].ToString("n2");
                m_txtRSSI4.Text = rssiPercentage[4].ToString("n2");
                m_txtRSSI5.Text = rssiPercentage[5].ToString("n2");
            }
            else
            {
                // Counts are ushort values, from 0 to 65535, shown without formatting.
                m_txtRSSI0.Text = rssiAmount[0].ToString();
                m_txtRSSI1.Text = rssiAmount[1].ToString();
                m_txtRSSI2.Text = rssiAmount[2].ToString();
                m_txtRSSI3.Text = rssiAmount[3].ToString();
                m_txtRSSI4.Text = rssiAmount[4].ToString();
                m_txtRSSI5.Text = rssiAmount[5].ToString();
            }
        }
        /// <summary>
        /// Box order must match the rate bin order: 1, 2, 5.5 and 11 Mbps, then 6 to 54 Mbps, then
        /// MCS 0 to 7.
        /// </summary>
        private void iDisplayRateAsPercentage(bool b)
        {
            // The index to box mapping here must match iDefaultValues and the box captions set in
            // InitializeComponent.
            if (b)
            {
                m_txt1M.Text = ratePercentage[0].ToString("n2");
                m_txt2M.Text = ratePercentage[1].ToString("n2");
                m_txt5_5M.Text = ratePercentage[2].ToString("n2");
                m_txt11M.Text = ratePercentage[3].ToString("n2");
                m_txt6M.Text = ratePercentage[4].ToString("n2");
                m_txt9M.Text = ratePercentage[5].ToString("n2");
                m_txt12M.Text = ratePercentage[6].ToString("n2");
                m_txt18M.Text = ratePercentage[7].ToString("n2");
                m_txt24M.Text = ratePercentage[8].ToString("n2");
                m_txt36M.Text = ratePercentage[9].ToString("n2");
                m_txt48M.Text = ratePercentage[10].ToString("n2");
                m_txt54M.Text = ratePercentage[11].ToString("n2");
                m_txtMCS0.Text = ratePercentage[12].ToString("n2");
                m_txtMCS1.Text = ratePercentage[13].ToString("n2");
                m_txtMCS2.Text = ratePercentage[14].ToString("n2");
                m_txtMCS3.Text = ratePercentage[15].ToString("n2");
                m_txtMCS4.Text = ratePercentage[16].ToString("n2");
                m_txtMCS5.Text = ratePercentage[17].ToString("n2");
                m_txtMCS6.Text = ratePercentage[18].ToString("n2");
                m_txtMCS7.Text = ratePercentage[19].ToString("n2");
            }
            else
            {
                m_txt1M.Text = rateAmount[0].ToString();
                m_txt2M.Text = rateAmount[1].ToString();
                m_txt5_5M.Text = rateAmount[2].ToString();
                m_txt11M.Text = rateAmount[3].ToString();
                m_txt6M.Text = rateAmount[4].ToString();
                m_txt9M.Text = rateAmount[5].ToString();
                m_txt12M.Text = rateAmount[6].ToString();
                m_txt18M.Text = rateAmount[7].ToString();
                m_txt24M.Text = rateAmount[8].ToString();
                m_txt36M.Text = rateAmount[9].ToString();
                m_txt48M.Text = rateAmount[10].ToString();
                m_txt54M.Text = rateAmount[11].ToString();
                m_txtMCS0.Text = rateAmount[12].ToString();
                m_txtMCS1.Text = rateAmount[13].ToString();
                m_txtMCS2.Text = rateAmount[14].ToString();
                m_txtMCS3.Text = rateAmount[15].ToString();
                m_txtMCS4.Text = rateAmount[16].ToString();
                m_txtMCS5.Text = rateAmount[17].ToString();
                m_txtMCS6.Text = rateAmount[18].ToString();
                m_txtMCS7.Text = rateAmount[19].ToString();
            }
        }
        /// <summary>
        /// Writes "0" to every box whichever display mode is chosen. Changing the mode afterwards
        /// shows the zeroed arrays in that mode's format.
        /// </summary>
        private void iDefaultValues()
        {
            // The loop bound comes from the percentage array but also indexes the count array,
            // which is why each pair must share its length.
            for(int i = 0; i < ratePercentage.Length; i++)
            {
                rateAmount[i] = 0;
                ratePercentage[i] = 0;
            }
            for(int i = 0; i < rssiPercentage.Length; i++)
            {
                rssiAmount[i] = 0;
                rssiPercentage[i] = 0;
            }
            // Every box is set to the plain text "0" in either display mode. The % or pkt captions
            // beside the boxes are not changed.
            m_txtValidPackets.Text = "0";
            m_txtAddrMMPackets.Text = "0";
            m_txtFCSErrorPackets.Text = "0";
            m_txtAvgRSSIMgMnt.Text = "0";
            m_txtAvgRSSIDataCtrl.Text = "0";
            // The timestamp boxes start empty in the designer and read "0" after a reset.
            m_txtStartingT.Text = "0";
            m_txtGetStatsT.Text = "0";
            m_txtElapseT.Text = "0";
            m_txtRSSI0.Text = "0";
            m_txtRSSI1.Text = "0";
            m_txtRSSI2.Text = "0";
            m_txtRSSI3.Text = "0";
            m_txtRSSI4.Text = "0";
            m_txtRSSI5.Text = "0";
            m_txt1M.Text = "0";
            m_txt2M.Text = "0";
            m_txt5_5M.Text = "0";
            m_txt11M.Text = "0";
            m_txt6M.Text = "0";
            m_txt9M.Text = "0";
            m_txt12M.Text = "0";
            m_txt18M.Text = "0";
            m_txt24M.Text = "0";
            m_txt36M.Text = "0";
            m_txt48M.Text = "0";
            m_txt54M.Text = "0";
            m_txtMCS0.Text = "0";
            m_txtMCS1.Text = "0";
            m_txtMCS2.Text = "0";
            m_txtMCS3.Text = "0";
            m_txtMCS4.Text = "0";
            m_txtMCS5.Text = "0";
            m_txtMCS6.Text = "0";
            m_txtMCS7.Text = "0";
        }
        /// <summary>
        /// Shared by the timer's final tick and a stop click.
        /// </summary>
        private void iGetStatsAndStopRx()
        {
            // Only a successful start enables Get Statistics again; iFinalCleanUp does not.
            m_btnGetStats.Enabled = false;
            // A second stop can't be started; iFinalCleanUp enables the button again.
            m_btnStartRx.Enabled = false;
            // Must be set before RunWorkerAsync, because t_StopRx_DoWork reads it on the worker
            // thread to decide whether to call StopRX.
            m_StoppinRx = true;
            // Replaces the worker reference stored on the main form; the start worker it held is
            // not touched.
            frmMain.RadioToolThread = new BackgroundWorker();
            frmMain.RadioToolThread.WorkerReportsProgress = true;
            frmMain.RadioToolThread.WorkerSupportsCancellation = true;
            frmMain.RadioToolThread.DoWork += t_StopRx_DoWork;
            frmMain.RadioToolThread.RunWorkerCompleted += t_StopRx_RunWorkerCompleted;
            // No argument is passed, because t_StopRx_DoWork reads only m_StoppinRx.
            frmMain.RadioToolThread.RunWorkerAsync();
        }
        /// <summary>
        /// Ends a run from either the success or the failure path. It resets the button text and
        /// status so the next click is seen as a start.
        /// </summary>
        private void iFinalCleanUp()
        {
            // Unlocks the channel list, which the start click locked for the duration of the run.
            m_cboChannel.Enabled = true;
            m_btnStartRx.Enabled = true;
            // Restores the start wording from the resources; the start click set the stop wording.
            m_btnStartRx.Text = Resources.txt_btnStartRx;
            // The label stays visible but its text is empty until the next timed run.
            m_lblCountDown.Text = "";
            GlobalReference.WriteConsole("Rx Testing Finished");
            m_MainForm.updateTestingStatus(GlobalReference.TESTING_STATUS_IDLE);
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Called once a second while a timed run is active.
        /// </summary>
        private void iTimerOnTick(Object myObject, EventArgs myEventArgs)
        {
            // This Windows Forms timer ticks on the UI thread, so controls can be touched here. At
            // zero the timer stops and statistics are fetched with a stop. The label still shows 0
            // and the counter drops to -1 until iFinalCleanUp clears the label.
            if (m_TimeCounter <= 0)
            {
                myTimer.Stop();
                myTimer.Enabled = false;
                // The timer is stopped first so that no later tick can start a second stop.
                iGetStatsAndStopRx();
            }
            // Shows the running text with the current counter, for example "(2)" on the first tick
            // of a 3-second run.
            m_lblCountDown.Text = string.Format("{0} ({1})", Resources.txt_btnRxRunning, m_TimeCounter);
            m_TimeCounter--;
        }
        /// <summary>
        /// Zeroes the arrays and boxes only. A run in progress continues, and the next statistics
        /// read fills everything in again.
        /// </summary>
        private void m_btnResetStatistics_Click(object sender, EventArgs e)
        {
            iDefaultValues();
        }
        /// <summary>
        /// One button does both jobs, and its behavior depends on the testing-state string, not on
        /// the button text.
        /// </summary>
        private void m_btnStartRx_Click(object sender, EventArgs e)
        {
            //Check Device Connection
            if (!GlobalReference.isDeviceConnected())
            {
                // Returns before any state changes, so a click with no device connected leaves the
                // tab as it was.
                MessageBox.Show("Device is not connected.", "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The testing-state string decides what this button does. "Idle" starts reception, "Rx
            // Running" stops it, and any other state belongs to another test.
            if (GlobalReference.getTestingState().Equals(GlobalReference.TESTING_STATUS_IDLE))
            {
                // The button stays disabled until the start result comes back. Its text changes to
                // Stop below, and it must not stop a run whose start has not finished.
                m_btnStartRx.Enabled = false;
                m_StoppinRx = false;
                // A new worker is created for each start, and its completion handler is
                // t_Rx_RunWorkerCompleted.
                frmMain.RadioToolThread = new BackgroundWorker();
                frmMain.RadioToolThread.WorkerReportsProgress = true;
                frmMain.RadioToolThread.WorkerSupportsCancellation = true;
                frmMain.RadioToolThread.DoWork += t_Rx_DoWork;
                frmMain.RadioToolThread.RunWorkerCompleted += t_Rx_RunWorkerCompleted;

                // SelectedItem cannot be empty here, because the constructor selects an item and
                // the DropDownList style allows only listed items.
                Channel_e channel = (Channel_e)((m_cboChannel.SelectedItem as ComboboxItem).Value);
				// The designer limits the box to 0 to 300 with no decimal places, so the
				// conversion gives whole seconds in that range.
				m_duration = Decimal.ToInt32(m_nudDuration.Value);
                //change button to stop button
                m_btnStartRx.Text = Resources.txt_btnStopRx;

                //check if this is an infinity Rx Run
                if (m_duration != 0)
                {
                    // A fresh timer is built for each timed run, so a stale tick from an earlier
                    // run cannot reach iTimerOnTick through this instance.
                    myTimer = new Timer();
                    myTimer.Tick += new EventHandler(iTimerOnTick);
                    // One tick per second matches the seconds shown on the countdown label.
                    myTimer.Interval = 1000;
                    myTimer.Enabled = true;
                    // The label already shows the full duration, so the counter starts one lower.
                    // With 3 s the ticks show 2, 1 and 0, and the third tick, about 3 s after
                    // start, stops reception.
                    m_TimeCounter = m_duration - 1;
                    myTimer.Start();
                    // Made visible only for timed runs. An unlimited run leaves the label as it
                    // was.
                    m_lblCountDown.Visible = true;
                    m_lblCountDown.Text = string.Format("{0} ({1})", Resources.txt_btnRxRunning, m_duration);
                }
                // The channel is locked while reception runs, and iFinalCleanUp unlocks it.
                m_cboChannel.Enabled = false;
                RxDoWorkArgs args = new RxDoWorkArgs(channel, m_duration);
                GlobalReference.WriteConsole("Rx Testing Started");
                // The status changes to running before the worker starts. A second click in
                // between is blocked because the button is disabled.
                m_MainForm.updateTestingStatus(GlobalReference.TESTING_STATUS_RX_RUNNING);
                frmMain.RadioToolThread.RunWorkerAsync(args);
            }
            else if (GlobalReference.getTestingState().Equals(GlobalReference.TESTING_STATUS_RX_RUNNING))
            {
                //stop timer
                if (myTimer != null && myTimer.Enabled)
                {
                    // For an unlimited run myTimer may still hold a stopped timer from an earlier
                    // timed run, and the Enabled check skips it.
                    myTimer.Stop();
                    myTimer.Enabled = false;
                }
                //stop Rx
				iGetStatsAndStopRx();
            }
            else
            {
                // Reached when another test owns the radio. The current state string is shown so
                // the user can see which test is running.
                MessageBox.Show("Other Tests Running: " + GlobalReference.getTestingState(), "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
		}
		/// <summary>
		/// Opens a modeless dialog with Show, so several graphs can be open at once. Each one keeps
		/// the arrays it was given, because a later statistics read assigns new arrays to the
		/// fields.
		/// </summary>
		private void m_btnShowRssiGraph_Click(object sender, EventArgs e)
        {
            // The dialog receives the display mode and the arrays as they are at the moment of the
            // click.
            frmRssiGraph dlg = new frmRssiGraph(m_DisplayRSSIPercentage, rssiPercentage, rssiAmount);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Show();
        }
		/// <summary>
		/// Rate counterpart of the RSSI graph button, passing the rate mode flag and the rate
		/// arrays.
		/// </summary>
		private void m_btnShowRateGraph_Click(object sender, EventArgs e)
        {
            frmRateGraph dlg = new frmRateGraph(m_DisplayRatePercentage, ratePercentage, rateAmount);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Show();
        }
        /// <summary>
        /// Only enabled after a successful start, so a run is always in progress when this handler
        /// runs.
        /// </summary>
        private void m_btnGetStats_Click(object sender, EventArgs e)
        {
            // Uses its own worker and leaves frmMain.RadioToolThread untouched. m_StoppinRx is
            // false during a run, so this path reads statistics without stopping reception.
            getStatsThread = new BackgroundWorker();
            getStatsThread.WorkerReportsProgress = true;
            getStatsThread.WorkerSupportsCancellation = true;
            getStatsThread.DoWork += t_StopRx_DoWork;
            getStatsThread.RunWorkerCompleted += t_StopRx_RunWorkerCompleted;
            // Started with no argument; the shared DoWork handler decides whether to stop by
            // reading m_StoppinRx.
            getStatsThread.RunWorkerAsync();
        }
        /// <summary>
        /// Switches the RSSI group to packet counts.
        /// </summary>
        private void m_rdoRSSIAmount_CheckedChanged(object sender, EventArgs e)
        {
            // The guard prevents a second rewrite, because CheckedChanged fires both for the
            // button being checked and for the one being cleared. Only labels whose text is
            // exactly "%" are swapped, so the dBm captions are left alone.
            if (m_DisplayRSSIPercentage)
            {
                m_DisplayRSSIPercentage = false;
                // OfType<Label> lists only the group's direct child labels. Those are the range
                // captions and the unit captions beside the boxes.
                foreach(Label i in m_grpRssi.Controls.OfType<Label>())
                {
                    if (i.Text.Equals("%"))
                    {
                        i.Text = "pkt";
                    }
                }
                // Redraws from the stored arrays, so no new statistics read is needed to change
                // modes.
                iDisplayRSSIAsPercentage(false);
            }
        }
        /// <summary>
        /// Switches the RSSI group back to percentages.
        /// </summary>
        private void m_rdoRSSIPercentage_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the Amount handler, but it swaps "pkt" back to "%".
            if (!m_DisplayRSSIPercentage)
            {
                m_DisplayRSSIPercentage = true;
                foreach (Label i in m_grpRssi.Controls.OfType<Label>())
                {
                    if (i.Text.Equals("pkt"))
                    {
                        i.Text = "%";
                    }
                }
                iDisplayRSSIAsPercentage(true);
            }
        }
        /// <summary>
        /// Switches the rate group to packet counts.
        /// </summary>
        private void m_rdoRateAmount_CheckedChanged(object sender, EventArgs e)
        {
            // Rate counterpart of the RSSI handler. Only labels reading exactly "%" change, so the
            // Mbps and MCS captions stay as they are.
            if (m_DisplayRatePercentage)
            {
                m_DisplayRatePercentage = false;
                foreach (Label i in m_grpRate.Controls.OfType<Label>())
                {
                    if (i.Text.Equals("%"))
                    {
                        i.Text = "pkt";
                    }
                }
                iDisplayRateAsPercentage(false);
            }
        }
        /// <summary>
        /// Switches the rate group back to percentages.
        /// </summary>
        private void m_rdoRatePercentage_CheckedChanged(object sender, EventArgs e)
        {
            // The guard makes the handler act only when the mode actually changes, so the clearing
            // of the Amount button does nothing.
            if (!m_DisplayRatePercentage)
            {
                m_DisplayRatePercentage = true;
                foreach (Label i in m_grpRate.Controls.OfType<Label>())
                {
                    if (i.Text.Equals("pkt"))
                    {
                        i.Text = "%";
                    }
                }
                // Redraws all 20 rate boxes as percentages with two decimals.
                iDisplayRateAsPercentage(true);
            }
        }
        #endregion

        #region Component Designer
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null unless
        /// something else fills it, and Dispose checks for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. On a finalizer call the
            // base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All three action buttons start disabled and no radio button starts
        /// checked; the constructor checks the percentage buttons afterwards. The unit captions
        /// read exactly "%", which the mode handlers look for, and the duration maximum is 300.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_grpRxStatistics = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.m_txtAvgRSSIDataCtrl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_lblValid = new System.Windows.Forms.Label();
            this.m_txtAvgRSSIMgMnt = new System.Windows.Forms.TextBox();
            this.m_lblRSSI = new System.Windows.Forms.Label();
            this.m_txtAddrMMPackets = new System.Windows.Forms.TextBox();
            this.m_txtFCSErrorPackets = new System.Windows.Forms.TextBox();
            this.m_txtValidPackets = new System.Windows.Forms.TextBox();
            this.m_lblGood = new System.Windows.Forms.Label();
            this.m_lblFCSError = new System.Windows.Forms.Label();
            this.m_btnResetStatistics = new System.Windows.Forms.Button();
            this.m_btnStartRx = new System.Windows.Forms.Button();
            this.m_cboChannel = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_nudDuration = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.m_grpRssi = new System.Windows.Forms.GroupBox();
            this.m_rdoRSSIPercentage = new System.Windows.Forms.RadioButton();
            this.m_rdoRSSIAmount = new System.Windows.Forms.RadioButton();
            this.m_btnShowRssiGraph = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.m_txtRSSI0 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.m_txtRSSI5 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.m_txtRSSI4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.m_txtRSSI3 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.m_txtRSSI2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.m_txtRSSI1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.m_grpRate = new System.Windows.Forms.GroupBox();
            this.m_rdoRatePercentage = new System.Windows.Forms.RadioButton();
            this.m_btnShowRateGraph = new System.Windows.Forms.Button();
            this.m_rdoRateAmount = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.m_txtMCS6 = new System.Windows.Forms.TextBox();
            this.m_txtMCS7 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.m_txtMCS1 = new System.Windows.Forms.TextBox();
            this.m_txtMCS2 = new System.Windows.Forms.TextBox();
            this.m_txtMCS3 = new System.Windows.Forms.TextBox();
            this.m_txtMCS4 = new System.Windows.Forms.TextBox();
            this.m_txtMCS5 = new System.Windows.Forms.TextBox();
            this.m_txtMCS0 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.m_txt18M = new System.Windows.Forms.TextBox();
            this.m_txt24M = new System.Windows.Forms.TextBox();
            this.m_txt36M = new System.Windows.Forms.TextBox();
            this.m_txt48M = new System.Windows.Forms.TextBox();
            this.m_txt54M = new System.Windows.Forms.TextBox();
            this.m_txt12M = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.m_txt2M = new System.Windows.Forms.TextBox();
            this.m_txt5_5M = new System.Windows.Forms.TextBox();
            this.m_txt11M = new System.Windows.Forms.TextBox();
            this.m_txt6M = new System.Windows.Forms.TextBox();
            this.m_txt9M = new System.Windows.Forms.TextBox();
            this.m_txt1M = new System.Windows.Forms.TextBox();
            this.m_btnGetStats = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.m_lblCountDown = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.m_txtElapseT = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.m_txtGetStatsT = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.m_txtStartingT = new System.Windows.Forms.TextBox();
            this.m_grpRxStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudDuration)).BeginInit();
            this.m_grpRssi.SuspendLayout();
            this.m_grpRate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_grpRxStatistics
            // 
            this.m_grpRxStatistics.Controls.Add(this.label2);
            this.m_grpRxStatistics.Controls.Add(this.label8);
            this.m_grpRxStatistics.Controls.Add(this.label9);
            this.m_grpRxStatistics.Controls.Add(this.m_txtAvgRSSIDataCtrl);
            this.m_grpRxStatistics.Controls.Add(this.label7);
            this.m_grpRxStatistics.Controls.Add(this.label6);
            this.m_grpRxStatistics.Controls.Add(this.label4);
            this.m_grpRxStatistics.Controls.Add(this.label3);
            this.m_grpRxStatistics.Controls.Add(this.m_lblValid);
            this.m_grpRxStatistics.Controls.Add(this.m_txtAvgRSSIMgMnt);
            this.m_grpRxStatistics.Controls.Add(this.m_lblRSSI);
            this.m_grpRxStatistics.Controls.Add(this.m_txtAddrMMPackets);
            this.m_grpRxStatistics.Controls.Add(this.m_txtFCSErrorPackets);
            this.m_grpRxStatistics.Controls.Add(this.m_txtValidPackets);
            this.m_grpRxStatistics.Controls.Add(this.m_lblGood);
            this.m_grpRxStatistics.Controls.Add(this.m_lblFCSError);
            this.m_grpRxStatistics.Location = new System.Drawing.Point(3, 3);
            this.m_grpRxStatistics.Name = "m_grpRxStatistics";
            this.m_grpRxStatistics.Size = new System.Drawing.Size(389, 105);
            this.m_grpRxStatistics.TabIndex = 3;
            this.m_grpRxStatistics.TabStop = false;
            this.m_grpRxStatistics.Text = "RX Statistics";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(208, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Average RSSI :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(353, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "dBm";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(217, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "DataCtrl frame";
            // 
            // m_txtAvgRSSIDataCtrl
            // 
            this.m_txtAvgRSSIDataCtrl.Location = new System.Drawing.Point(304, 77);
            this.m_txtAvgRSSIDataCtrl.Name = "m_txtAvgRSSIDataCtrl";
            this.m_txtAvgRSSIDataCtrl.ReadOnly = true;
            this.m_txtAvgRSSIDataCtrl.Size = new System.Drawing.Size(43, 22);
            this.m_txtAvgRSSIDataCtrl.TabIndex = 32;
            this.m_txtAvgRSSIDataCtrl.Text = "0";
            this.m_txtAvgRSSIDataCtrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(353, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "dBm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "Packets";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Packets";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(145, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Packets";
            // 
            // m_lblValid
            // 
            this.m_lblValid.AutoSize = true;
            this.m_lblValid.Location = new System.Drawing.Point(6, 24);
            this.m_lblValid.Name = "m_lblValid";
            this.m_lblValid.Size = new System.Drawing.Size(33, 13);
            this.m_lblValid.TabIndex = 26;
            this.m_lblValid.Text = "Valid";
            // 
            // m_txtAvgRSSIMgMnt
            // 
            this.m_txtAvgRSSIMgMnt.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtAvgRSSIMgMnt.Location = new System.Drawing.Point(304, 49);
            this.m_txtAvgRSSIMgMnt.Name = "m_txtAvgRSSIMgMnt";
            this.m_txtAvgRSSIMgMnt.ReadOnly = true;
            this.m_txtAvgRSSIMgMnt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_txtAvgRSSIMgMnt.Size = new System.Drawing.Size(43, 22);
            this.m_txtAvgRSSIMgMnt.TabIndex = 21;
            this.m_txtAvgRSSIMgMnt.Text = "0";
            this.m_txtAvgRSSIMgMnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_lblRSSI
            // 
            this.m_lblRSSI.AutoSize = true;
            this.m_lblRSSI.Location = new System.Drawing.Point(217, 53);
            this.m_lblRSSI.Name = "m_lblRSSI";
            this.m_lblRSSI.Size = new System.Drawing.Size(77, 13);
            this.m_lblRSSI.TabIndex = 20;
            this.m_lblRSSI.Text = "MgMnt frame";
            // 
            // m_txtAddrMMPackets
            // 
            this.m_txtAddrMMPackets.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtAddrMMPackets.Location = new System.Drawing.Point(96, 49);
            this.m_txtAddrMMPackets.Name = "m_txtAddrMMPackets";
            this.m_txtAddrMMPackets.ReadOnly = true;
            this.m_txtAddrMMPackets.Size = new System.Drawing.Size(43, 22);
            this.m_txtAddrMMPackets.TabIndex = 12;
            this.m_txtAddrMMPackets.Text = "0";
            this.m_txtAddrMMPackets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtFCSErrorPackets
            // 
            this.m_txtFCSErrorPackets.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtFCSErrorPackets.Location = new System.Drawing.Point(96, 77);
            this.m_txtFCSErrorPackets.Name = "m_txtFCSErrorPackets";
            this.m_txtFCSErrorPackets.ReadOnly = true;
            this.m_txtFCSErrorPackets.Size = new System.Drawing.Size(43, 22);
            this.m_txtFCSErrorPackets.TabIndex = 10;
            this.m_txtFCSErrorPackets.Text = "0";
            this.m_txtFCSErrorPackets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtValidPackets
            // 
            this.m_txtValidPackets.Location = new System.Drawing.Point(96, 21);
            this.m_txtValidPackets.Name = "m_txtValidPackets";
            this.m_txtValidPackets.ReadOnly = true;
            this.m_txtValidPackets.Size = new System.Drawing.Size(43, 22);
            this.m_txtValidPackets.TabIndex = 9;
            this.m_txtValidPackets.Text = "0";
            this.m_txtValidPackets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_lblGood
            // 
            this.m_lblGood.AutoSize = true;
            this.m_lblGood.Location = new System.Drawing.Point(6, 52);
            this.m_lblGood.Name = "m_lblGood";
            this.m_lblGood.Size = new System.Drawing.Size(84, 13);
            this.m_lblGood.TabIndex = 4;
            this.m_lblGood.Text = "Addr Mismatch";
            // 
            // m_lblFCSError
            // 
            this.m_lblFCSError.AutoSize = true;
            this.m_lblFCSError.Location = new System.Drawing.Point(6, 80);
            this.m_lblFCSError.Name = "m_lblFCSError";
            this.m_lblFCSError.Size = new System.Drawing.Size(54, 13);
            this.m_lblFCSError.TabIndex = 2;
            this.m_lblFCSError.Text = "FCS Error";
            // 
            // m_btnResetStatistics
            // 
            this.m_btnResetStatistics.Enabled = false;
            this.m_btnResetStatistics.Location = new System.Drawing.Point(499, 85);
            this.m_btnResetStatistics.Name = "m_btnResetStatistics";
            this.m_btnResetStatistics.Size = new System.Drawing.Size(95, 23);
            this.m_btnResetStatistics.TabIndex = 2;
            this.m_btnResetStatistics.Text = "Clear Statistics";
            this.m_btnResetStatistics.UseVisualStyleBackColor = true;
            this.m_btnResetStatistics.Click += new System.EventHandler(this.m_btnResetStatistics_Click);
            // 
            // m_btnStartRx
            // 
            this.m_btnStartRx.Enabled = false;
            this.m_btnStartRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_btnStartRx.ForeColor = System.Drawing.Color.DarkGreen;
            this.m_btnStartRx.Location = new System.Drawing.Point(499, 58);
            this.m_btnStartRx.Name = "m_btnStartRx";
            this.m_btnStartRx.Size = new System.Drawing.Size(95, 23);
            this.m_btnStartRx.TabIndex = 4;
            this.m_btnStartRx.Text = "Start Rx Testing";
            this.m_btnStartRx.UseVisualStyleBackColor = true;
            this.m_btnStartRx.Click += new System.EventHandler(this.m_btnStartRx_Click);
            // 
            // m_cboChannel
            // 
            this.m_cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboChannel.FormattingEnabled = true;
            this.m_cboChannel.Location = new System.Drawing.Point(499, 3);
            this.m_cboChannel.Name = "m_cboChannel";
            this.m_cboChannel.Size = new System.Drawing.Size(95, 21);
            this.m_cboChannel.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(398, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Channel";
            // 
            // m_nudDuration
            // 
            this.m_nudDuration.Location = new System.Drawing.Point(499, 30);
            this.m_nudDuration.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.m_nudDuration.Name = "m_nudDuration";
            this.m_nudDuration.Size = new System.Drawing.Size(47, 22);
            this.m_nudDuration.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(398, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Duration";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(552, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Seconds";
            // 
            // m_grpRssi
            // 
            this.m_grpRssi.Controls.Add(this.m_rdoRSSIPercentage);
            this.m_grpRssi.Controls.Add(this.m_rdoRSSIAmount);
            this.m_grpRssi.Controls.Add(this.m_btnShowRssiGraph);
            this.m_grpRssi.Controls.Add(this.label23);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI0);
            this.m_grpRssi.Controls.Add(this.label22);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI5);
            this.m_grpRssi.Controls.Add(this.label21);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI4);
            this.m_grpRssi.Controls.Add(this.label20);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI3);
            this.m_grpRssi.Controls.Add(this.label19);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI2);
            this.m_grpRssi.Controls.Add(this.label18);
            this.m_grpRssi.Controls.Add(this.m_txtRSSI1);
            this.m_grpRssi.Controls.Add(this.label17);
            this.m_grpRssi.Controls.Add(this.label12);
            this.m_grpRssi.Controls.Add(this.label16);
            this.m_grpRssi.Controls.Add(this.label13);
            this.m_grpRssi.Controls.Add(this.label15);
            this.m_grpRssi.Controls.Add(this.label14);
            this.m_grpRssi.Location = new System.Drawing.Point(3, 164);
            this.m_grpRssi.Name = "m_grpRssi";
            this.m_grpRssi.Size = new System.Drawing.Size(179, 242);
            this.m_grpRssi.TabIndex = 14;
            this.m_grpRssi.TabStop = false;
            this.m_grpRssi.Text = "RSSI";
            // 
            // m_rdoRSSIPercentage
            // 
            this.m_rdoRSSIPercentage.AutoSize = true;
            this.m_rdoRSSIPercentage.Location = new System.Drawing.Point(78, 190);
            this.m_rdoRSSIPercentage.Name = "m_rdoRSSIPercentage";
            this.m_rdoRSSIPercentage.Size = new System.Drawing.Size(82, 17);
            this.m_rdoRSSIPercentage.TabIndex = 100;
            this.m_rdoRSSIPercentage.TabStop = true;
            this.m_rdoRSSIPercentage.Text = "Percentage";
            this.m_rdoRSSIPercentage.UseVisualStyleBackColor = true;
            this.m_rdoRSSIPercentage.CheckedChanged += new System.EventHandler(this.m_rdoRSSIPercentage_CheckedChanged);
            // 
            // m_rdoRSSIAmount
            // 
            this.m_rdoRSSIAmount.AutoSize = true;
            this.m_rdoRSSIAmount.Location = new System.Drawing.Point(6, 190);
            this.m_rdoRSSIAmount.Name = "m_rdoRSSIAmount";
            this.m_rdoRSSIAmount.Size = new System.Drawing.Size(66, 17);
            this.m_rdoRSSIAmount.TabIndex = 99;
            this.m_rdoRSSIAmount.TabStop = true;
            this.m_rdoRSSIAmount.Text = "Amount";
            this.m_rdoRSSIAmount.UseVisualStyleBackColor = true;
            this.m_rdoRSSIAmount.CheckedChanged += new System.EventHandler(this.m_rdoRSSIAmount_CheckedChanged);
            // 
            // m_btnShowRssiGraph
            // 
            this.m_btnShowRssiGraph.Location = new System.Drawing.Point(6, 214);
            this.m_btnShowRssiGraph.Name = "m_btnShowRssiGraph";
            this.m_btnShowRssiGraph.Size = new System.Drawing.Size(167, 23);
            this.m_btnShowRssiGraph.TabIndex = 98;
            this.m_btnShowRssiGraph.Text = "Show Graph";
            this.m_btnShowRssiGraph.UseVisualStyleBackColor = true;
            this.m_btnShowRssiGraph.Click += new System.EventHandler(this.m_btnShowRssiGraph_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(55, 164);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 13);
            this.label23.TabIndex = 97;
            this.label23.Text = "< -79dBm";
            // 
            // m_txtRSSI0
            // 
            this.m_txtRSSI0.Location = new System.Drawing.Point(118, 21);
            this.m_txtRSSI0.Name = "m_txtRSSI0";
            this.m_txtRSSI0.ReadOnly = true;
            this.m_txtRSSI0.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI0.TabIndex = 79;
            this.m_txtRSSI0.Text = "0";
            this.m_txtRSSI0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(157, 164);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 13);
            this.label22.TabIndex = 96;
            this.label22.Text = "%";
            // 
            // m_txtRSSI5
            // 
            this.m_txtRSSI5.Location = new System.Drawing.Point(118, 161);
            this.m_txtRSSI5.Name = "m_txtRSSI5";
            this.m_txtRSSI5.ReadOnly = true;
            this.m_txtRSSI5.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI5.TabIndex = 80;
            this.m_txtRSSI5.Text = "0";
            this.m_txtRSSI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(157, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 13);
            this.label21.TabIndex = 95;
            this.label21.Text = "%";
            // 
            // m_txtRSSI4
            // 
            this.m_txtRSSI4.Location = new System.Drawing.Point(118, 133);
            this.m_txtRSSI4.Name = "m_txtRSSI4";
            this.m_txtRSSI4.ReadOnly = true;
            this.m_txtRSSI4.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI4.TabIndex = 81;
            this.m_txtRSSI4.Text = "0";
            this.m_txtRSSI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(157, 108);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 13);
            this.label20.TabIndex = 94;
            this.label20.Text = "%";
            // 
            // m_txtRSSI3
            // 
            this.m_txtRSSI3.Location = new System.Drawing.Point(118, 105);
            this.m_txtRSSI3.Name = "m_txtRSSI3";
            this.m_txtRSSI3.ReadOnly = true;
            this.m_txtRSSI3.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI3.TabIndex = 82;
            this.m_txtRSSI3.Text = "0";
            this.m_txtRSSI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(157, 80);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 13);
            this.label19.TabIndex = 93;
            this.label19.Text = "%";
            // 
            // m_txtRSSI2
            // 
            this.m_txtRSSI2.Location = new System.Drawing.Point(118, 77);
            this.m_txtRSSI2.Name = "m_txtRSSI2";
            this.m_txtRSSI2.ReadOnly = true;
            this.m_txtRSSI2.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI2.TabIndex = 83;
            this.m_txtRSSI2.Text = "0";
            this.m_txtRSSI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(157, 52);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 13);
            this.label18.TabIndex = 92;
            this.label18.Text = "%";
            // 
            // m_txtRSSI1
            // 
            this.m_txtRSSI1.Location = new System.Drawing.Point(118, 49);
            this.m_txtRSSI1.Name = "m_txtRSSI1";
            this.m_txtRSSI1.ReadOnly = true;
            this.m_txtRSSI1.Size = new System.Drawing.Size(33, 22);
            this.m_txtRSSI1.TabIndex = 84;
            this.m_txtRSSI1.Text = "0";
            this.m_txtRSSI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(157, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 13);
            this.label17.TabIndex = 91;
            this.label17.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(55, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 86;
            this.label12.Text = "> -48dBm";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(102, 13);
            this.label16.TabIndex = 90;
            this.label16.Text = "-72dBm to -79dBm";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(102, 13);
            this.label13.TabIndex = 87;
            this.label13.Text = "-48dBm to -55dBm";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(102, 13);
            this.label15.TabIndex = 89;
            this.label15.Text = "-64dBm to -71dBm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 88;
            this.label14.Text = "-56dBm to -63dBm";
            // 
            // m_grpRate
            // 
            this.m_grpRate.Controls.Add(this.m_rdoRatePercentage);
            this.m_grpRate.Controls.Add(this.m_btnShowRateGraph);
            this.m_grpRate.Controls.Add(this.m_rdoRateAmount);
            this.m_grpRate.Controls.Add(this.label24);
            this.m_grpRate.Controls.Add(this.label25);
            this.m_grpRate.Controls.Add(this.label26);
            this.m_grpRate.Controls.Add(this.label27);
            this.m_grpRate.Controls.Add(this.m_txtMCS6);
            this.m_grpRate.Controls.Add(this.m_txtMCS7);
            this.m_grpRate.Controls.Add(this.label36);
            this.m_grpRate.Controls.Add(this.label37);
            this.m_grpRate.Controls.Add(this.label38);
            this.m_grpRate.Controls.Add(this.label39);
            this.m_grpRate.Controls.Add(this.label40);
            this.m_grpRate.Controls.Add(this.label41);
            this.m_grpRate.Controls.Add(this.label42);
            this.m_grpRate.Controls.Add(this.label43);
            this.m_grpRate.Controls.Add(this.label44);
            this.m_grpRate.Controls.Add(this.label45);
            this.m_grpRate.Controls.Add(this.label46);
            this.m_grpRate.Controls.Add(this.label47);
            this.m_grpRate.Controls.Add(this.m_txtMCS1);
            this.m_grpRate.Controls.Add(this.m_txtMCS2);
            this.m_grpRate.Controls.Add(this.m_txtMCS3);
            this.m_grpRate.Controls.Add(this.m_txtMCS4);
            this.m_grpRate.Controls.Add(this.m_txtMCS5);
            this.m_grpRate.Controls.Add(this.m_txtMCS0);
            this.m_grpRate.Controls.Add(this.label28);
            this.m_grpRate.Controls.Add(this.label29);
            this.m_grpRate.Controls.Add(this.label30);
            this.m_grpRate.Controls.Add(this.label31);
            this.m_grpRate.Controls.Add(this.label32);
            this.m_grpRate.Controls.Add(this.label33);
            this.m_grpRate.Controls.Add(this.label34);
            this.m_grpRate.Controls.Add(this.label35);
            this.m_grpRate.Controls.Add(this.label48);
            this.m_grpRate.Controls.Add(this.label49);
            this.m_grpRate.Controls.Add(this.label50);
            this.m_grpRate.Controls.Add(this.label51);
            this.m_grpRate.Controls.Add(this.m_txt18M);
            this.m_grpRate.Controls.Add(this.m_txt24M);
            this.m_grpRate.Controls.Add(this.m_txt36M);
            this.m_grpRate.Controls.Add(this.m_txt48M);
            this.m_grpRate.Controls.Add(this.m_txt54M);
            this.m_grpRate.Controls.Add(this.m_txt12M);
            this.m_grpRate.Controls.Add(this.label52);
            this.m_grpRate.Controls.Add(this.label53);
            this.m_grpRate.Controls.Add(this.label54);
            this.m_grpRate.Controls.Add(this.label55);
            this.m_grpRate.Controls.Add(this.label56);
            this.m_grpRate.Controls.Add(this.label57);
            this.m_grpRate.Controls.Add(this.label58);
            this.m_grpRate.Controls.Add(this.label59);
            this.m_grpRate.Controls.Add(this.label60);
            this.m_grpRate.Controls.Add(this.label61);
            this.m_grpRate.Controls.Add(this.label62);
            this.m_grpRate.Controls.Add(this.label63);
            this.m_grpRate.Controls.Add(this.m_txt2M);
            this.m_grpRate.Controls.Add(this.m_txt5_5M);
            this.m_grpRate.Controls.Add(this.m_txt11M);
            this.m_grpRate.Controls.Add(this.m_txt6M);
            this.m_grpRate.Controls.Add(this.m_txt9M);
            this.m_grpRate.Controls.Add(this.m_txt1M);
            this.m_grpRate.Location = new System.Drawing.Point(188, 164);
            this.m_grpRate.Name = "m_grpRate";
            this.m_grpRate.Size = new System.Drawing.Size(414, 242);
            this.m_grpRate.TabIndex = 15;
            this.m_grpRate.TabStop = false;
            this.m_grpRate.Text = "Rate";
            // 
            // m_rdoRatePercentage
            // 
            this.m_rdoRatePercentage.AutoSize = true;
            this.m_rdoRatePercentage.Location = new System.Drawing.Point(81, 217);
            this.m_rdoRatePercentage.Name = "m_rdoRatePercentage";
            this.m_rdoRatePercentage.Size = new System.Drawing.Size(82, 17);
            this.m_rdoRatePercentage.TabIndex = 102;
            this.m_rdoRatePercentage.TabStop = true;
            this.m_rdoRatePercentage.Text = "Percentage";
            this.m_rdoRatePercentage.UseVisualStyleBackColor = true;
            this.m_rdoRatePercentage.CheckedChanged += new System.EventHandler(this.m_rdoRatePercentage_CheckedChanged);
            // 
            // m_btnShowRateGraph
            // 
            this.m_btnShowRateGraph.Location = new System.Drawing.Point(238, 214);
            this.m_btnShowRateGraph.Name = "m_btnShowRateGraph";
            this.m_btnShowRateGraph.Size = new System.Drawing.Size(168, 23);
            this.m_btnShowRateGraph.TabIndex = 181;
            this.m_btnShowRateGraph.Text = "Show Graph";
            this.m_btnShowRateGraph.UseVisualStyleBackColor = true;
            this.m_btnShowRateGraph.Click += new System.EventHandler(this.m_btnShowRateGraph_Click);
            // 
            // m_rdoRateAmount
            // 
            this.m_rdoRateAmount.AutoSize = true;
            this.m_rdoRateAmount.Location = new System.Drawing.Point(9, 217);
            this.m_rdoRateAmount.Name = "m_rdoRateAmount";
            this.m_rdoRateAmount.Size = new System.Drawing.Size(66, 17);
            this.m_rdoRateAmount.TabIndex = 101;
            this.m_rdoRateAmount.TabStop = true;
            this.m_rdoRateAmount.Text = "Amount";
            this.m_rdoRateAmount.UseVisualStyleBackColor = true;
            this.m_rdoRateAmount.CheckedChanged += new System.EventHandler(this.m_rdoRateAmount_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(370, 164);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 13);
            this.label24.TabIndex = 180;
            this.label24.Text = "%";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(370, 136);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 13);
            this.label25.TabIndex = 179;
            this.label25.Text = "%";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(277, 164);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 13);
            this.label26.TabIndex = 178;
            this.label26.Text = "MCS 7";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(277, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 13);
            this.label27.TabIndex = 177;
            this.label27.Text = "MCS 6";
            // 
            // m_txtMCS6
            // 
            this.m_txtMCS6.Location = new System.Drawing.Point(331, 133);
            this.m_txtMCS6.Name = "m_txtMCS6";
            this.m_txtMCS6.ReadOnly = true;
            this.m_txtMCS6.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS6.TabIndex = 176;
            this.m_txtMCS6.Text = "0";
            this.m_txtMCS6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS7
            // 
            this.m_txtMCS7.Location = new System.Drawing.Point(331, 161);
            this.m_txtMCS7.Name = "m_txtMCS7";
            this.m_txtMCS7.ReadOnly = true;
            this.m_txtMCS7.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS7.TabIndex = 175;
            this.m_txtMCS7.Text = "0";
            this.m_txtMCS7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(370, 108);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(16, 13);
            this.label36.TabIndex = 174;
            this.label36.Text = "%";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(370, 80);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(16, 13);
            this.label37.TabIndex = 173;
            this.label37.Text = "%";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(370, 52);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 13);
            this.label38.TabIndex = 172;
            this.label38.Text = "%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(370, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(16, 13);
            this.label39.TabIndex = 171;
            this.label39.Text = "%";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(236, 192);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(16, 13);
            this.label40.TabIndex = 170;
            this.label40.Text = "%";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(236, 164);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(16, 13);
            this.label41.TabIndex = 169;
            this.label41.Text = "%";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(277, 108);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(39, 13);
            this.label42.TabIndex = 168;
            this.label42.Text = "MCS 5";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(277, 80);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(39, 13);
            this.label43.TabIndex = 167;
            this.label43.Text = "MCS 4";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(277, 52);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 13);
            this.label44.TabIndex = 166;
            this.label44.Text = "MCS 3";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(277, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 13);
            this.label45.TabIndex = 165;
            this.label45.Text = "MCS 2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(143, 192);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 13);
            this.label46.TabIndex = 164;
            this.label46.Text = "MCS 1";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(143, 164);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 13);
            this.label47.TabIndex = 163;
            this.label47.Text = "MCS 0";
            // 
            // m_txtMCS1
            // 
            this.m_txtMCS1.Location = new System.Drawing.Point(197, 189);
            this.m_txtMCS1.Name = "m_txtMCS1";
            this.m_txtMCS1.ReadOnly = true;
            this.m_txtMCS1.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS1.TabIndex = 162;
            this.m_txtMCS1.Text = "0";
            this.m_txtMCS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS2
            // 
            this.m_txtMCS2.Location = new System.Drawing.Point(331, 21);
            this.m_txtMCS2.Name = "m_txtMCS2";
            this.m_txtMCS2.ReadOnly = true;
            this.m_txtMCS2.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS2.TabIndex = 161;
            this.m_txtMCS2.Text = "0";
            this.m_txtMCS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS3
            // 
            this.m_txtMCS3.Location = new System.Drawing.Point(331, 49);
            this.m_txtMCS3.Name = "m_txtMCS3";
            this.m_txtMCS3.ReadOnly = true;
            this.m_txtMCS3.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS3.TabIndex = 160;
            this.m_txtMCS3.Text = "0";
            this.m_txtMCS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS4
            // 
            this.m_txtMCS4.Location = new System.Drawing.Point(331, 77);
            this.m_txtMCS4.Name = "m_txtMCS4";
            this.m_txtMCS4.ReadOnly = true;
            this.m_txtMCS4.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS4.TabIndex = 159;
            this.m_txtMCS4.Text = "0";
            this.m_txtMCS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS5
            // 
            this.m_txtMCS5.Location = new System.Drawing.Point(331, 105);
            this.m_txtMCS5.Name = "m_txtMCS5";
            this.m_txtMCS5.ReadOnly = true;
            this.m_txtMCS5.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS5.TabIndex = 158;
            this.m_txtMCS5.Text = "0";
            this.m_txtMCS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txtMCS0
            // 
            this.m_txtMCS0.Location = new System.Drawing.Point(197, 161);
            this.m_txtMCS0.Name = "m_txtMCS0";
            this.m_txtMCS0.ReadOnly = true;
            this.m_txtMCS0.Size = new System.Drawing.Size(33, 22);
            this.m_txtMCS0.TabIndex = 157;
            this.m_txtMCS0.Text = "0";
            this.m_txtMCS0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(236, 136);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(16, 13);
            this.label28.TabIndex = 156;
            this.label28.Text = "%";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(236, 108);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(16, 13);
            this.label29.TabIndex = 155;
            this.label29.Text = "%";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(236, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(16, 13);
            this.label30.TabIndex = 154;
            this.label30.Text = "%";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(236, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(16, 13);
            this.label31.TabIndex = 153;
            this.label31.Text = "%";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(236, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(16, 13);
            this.label32.TabIndex = 152;
            this.label32.Text = "%";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(104, 192);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(16, 13);
            this.label33.TabIndex = 151;
            this.label33.Text = "%";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(143, 136);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 13);
            this.label34.TabIndex = 150;
            this.label34.Text = "54Mbps";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(143, 108);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 13);
            this.label35.TabIndex = 149;
            this.label35.Text = "48Mbps";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(143, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 13);
            this.label48.TabIndex = 148;
            this.label48.Text = "36Mbps";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(143, 52);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 13);
            this.label49.TabIndex = 147;
            this.label49.Text = "24Mbps";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(143, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(48, 13);
            this.label50.TabIndex = 146;
            this.label50.Text = "18Mbps";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 192);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(48, 13);
            this.label51.TabIndex = 145;
            this.label51.Text = "12Mbps";
            // 
            // m_txt18M
            // 
            this.m_txt18M.Location = new System.Drawing.Point(197, 21);
            this.m_txt18M.Name = "m_txt18M";
            this.m_txt18M.ReadOnly = true;
            this.m_txt18M.Size = new System.Drawing.Size(33, 22);
            this.m_txt18M.TabIndex = 144;
            this.m_txt18M.Text = "0";
            this.m_txt18M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt24M
            // 
            this.m_txt24M.Location = new System.Drawing.Point(197, 49);
            this.m_txt24M.Name = "m_txt24M";
            this.m_txt24M.ReadOnly = true;
            this.m_txt24M.Size = new System.Drawing.Size(33, 22);
            this.m_txt24M.TabIndex = 143;
            this.m_txt24M.Text = "0";
            this.m_txt24M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt36M
            // 
            this.m_txt36M.Location = new System.Drawing.Point(197, 77);
            this.m_txt36M.Name = "m_txt36M";
            this.m_txt36M.ReadOnly = true;
            this.m_txt36M.Size = new System.Drawing.Size(33, 22);
            this.m_txt36M.TabIndex = 142;
            this.m_txt36M.Text = "0";
            this.m_txt36M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt48M
            // 
            this.m_txt48M.Location = new System.Drawing.Point(197, 105);
            this.m_txt48M.Name = "m_txt48M";
            this.m_txt48M.ReadOnly = true;
            this.m_txt48M.Size = new System.Drawing.Size(33, 22);
            this.m_txt48M.TabIndex = 141;
            this.m_txt48M.Text = "0";
            this.m_txt48M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt54M
            // 
            this.m_txt54M.Location = new System.Drawing.Point(197, 133);
            this.m_txt54M.Name = "m_txt54M";
            this.m_txt54M.ReadOnly = true;
            this.m_txt54M.Size = new System.Drawing.Size(33, 22);
            this.m_txt54M.TabIndex = 140;
            this.m_txt54M.Text = "0";
            this.m_txt54M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt12M
            // 
            this.m_txt12M.Location = new System.Drawing.Point(63, 189);
            this.m_txt12M.Name = "m_txt12M";
            this.m_txt12M.ReadOnly = true;
            this.m_txt12M.Size = new System.Drawing.Size(35, 22);
            this.m_txt12M.TabIndex = 139;
            this.m_txt12M.Text = "0";
            this.m_txt12M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(104, 164);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(16, 13);
            this.label52.TabIndex = 138;
            this.label52.Text = "%";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(104, 136);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(16, 13);
            this.label53.TabIndex = 137;
            this.label53.Text = "%";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(104, 108);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(16, 13);
            this.label54.TabIndex = 136;
            this.label54.Text = "%";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(104, 80);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(16, 13);
            this.label55.TabIndex = 135;
            this.label55.Text = "%";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(104, 52);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(16, 13);
            this.label56.TabIndex = 134;
            this.label56.Text = "%";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(104, 24);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(16, 13);
            this.label57.TabIndex = 133;
            this.label57.Text = "%";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 164);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(42, 13);
            this.label58.TabIndex = 132;
            this.label58.Text = "9Mbps";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 136);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(42, 13);
            this.label59.TabIndex = 131;
            this.label59.Text = "6Mbps";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 108);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(48, 13);
            this.label60.TabIndex = 130;
            this.label60.Text = "11Mbps";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 80);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(51, 13);
            this.label61.TabIndex = 129;
            this.label61.Text = "5.5Mbps";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 52);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(42, 13);
            this.label62.TabIndex = 128;
            this.label62.Text = "2Mbps";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 24);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(42, 13);
            this.label63.TabIndex = 127;
            this.label63.Text = "1Mbps";
            // 
            // m_txt2M
            // 
            this.m_txt2M.Location = new System.Drawing.Point(63, 49);
            this.m_txt2M.Name = "m_txt2M";
            this.m_txt2M.ReadOnly = true;
            this.m_txt2M.Size = new System.Drawing.Size(35, 22);
            this.m_txt2M.TabIndex = 126;
            this.m_txt2M.Text = "0";
            this.m_txt2M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt5_5M
            // 
            this.m_txt5_5M.Location = new System.Drawing.Point(63, 77);
            this.m_txt5_5M.Name = "m_txt5_5M";
            this.m_txt5_5M.ReadOnly = true;
            this.m_txt5_5M.Size = new System.Drawing.Size(35, 22);
            this.m_txt5_5M.TabIndex = 125;
            this.m_txt5_5M.Text = "0";
            this.m_txt5_5M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt11M
            // 
            this.m_txt11M.Location = new System.Drawing.Point(63, 105);
            this.m_txt11M.Name = "m_txt11M";
            this.m_txt11M.ReadOnly = true;
            this.m_txt11M.Size = new System.Drawing.Size(35, 22);
            this.m_txt11M.TabIndex = 124;
            this.m_txt11M.Text = "0";
            this.m_txt11M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt6M
            // 
            this.m_txt6M.Location = new System.Drawing.Point(63, 133);
            this.m_txt6M.Name = "m_txt6M";
            this.m_txt6M.ReadOnly = true;
            this.m_txt6M.Size = new System.Drawing.Size(35, 22);
            this.m_txt6M.TabIndex = 123;
            this.m_txt6M.Text = "0";
            this.m_txt6M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt9M
            // 
            this.m_txt9M.Location = new System.Drawing.Point(63, 161);
            this.m_txt9M.Name = "m_txt9M";
            this.m_txt9M.ReadOnly = true;
            this.m_txt9M.Size = new System.Drawing.Size(35, 22);
            this.m_txt9M.TabIndex = 122;
            this.m_txt9M.Text = "0";
            this.m_txt9M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_txt1M
            // 
            this.m_txt1M.Location = new System.Drawing.Point(63, 21);
            this.m_txt1M.Name = "m_txt1M";
            this.m_txt1M.ReadOnly = true;
            this.m_txt1M.Size = new System.Drawing.Size(35, 22);
            this.m_txt1M.TabIndex = 121;
            this.m_txt1M.Text = "0";
            this.m_txt1M.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // m_btnGetStats
            // 
            this.m_btnGetStats.Enabled = false;
            this.m_btnGetStats.Location = new System.Drawing.Point(398, 85);
            this.m_btnGetStats.Name = "m_btnGetStats";
            this.m_btnGetStats.Size = new System.Drawing.Size(95, 23);
            this.m_btnGetStats.TabIndex = 16;
            this.m_btnGetStats.Text = "Get Statistics";
            this.m_btnGetStats.UseVisualStyleBackColor = true;
            this.m_btnGetStats.Click += new System.EventHandler(this.m_btnGetStats_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(398, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "(0 for infinite)";
            // 
            // m_lblCountDown
            // 
            this.m_lblCountDown.AutoSize = true;
            this.m_lblCountDown.ForeColor = System.Drawing.Color.DarkOrange;
            this.m_lblCountDown.Location = new System.Drawing.Point(397, 61);
            this.m_lblCountDown.Name = "m_lblCountDown";
            this.m_lblCountDown.Size = new System.Drawing.Size(0, 13);
            this.m_lblCountDown.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.m_txtElapseT);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.m_txtGetStatsT);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.m_txtStartingT);
            this.groupBox1.Location = new System.Drawing.Point(3, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 49);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Timestamp (μs)";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(450, 24);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(40, 13);
            this.label66.TabIndex = 43;
            this.label66.Text = "Elapse";
            // 
            // m_txtElapseT
            // 
            this.m_txtElapseT.Location = new System.Drawing.Point(496, 21);
            this.m_txtElapseT.Name = "m_txtElapseT";
            this.m_txtElapseT.ReadOnly = true;
            this.m_txtElapseT.Size = new System.Drawing.Size(95, 22);
            this.m_txtElapseT.TabIndex = 42;
            this.m_txtElapseT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(191, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(133, 13);
            this.label65.TabIndex = 41;
            this.label65.Text = "Statistics Collecting Time";
            // 
            // m_txtGetStatsT
            // 
            this.m_txtGetStatsT.Location = new System.Drawing.Point(330, 21);
            this.m_txtGetStatsT.Name = "m_txtGetStatsT";
            this.m_txtGetStatsT.ReadOnly = true;
            this.m_txtGetStatsT.Size = new System.Drawing.Size(85, 22);
            this.m_txtGetStatsT.TabIndex = 40;
            this.m_txtGetStatsT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 24);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(74, 13);
            this.label64.TabIndex = 39;
            this.label64.Text = "Starting Time";
            // 
            // m_txtStartingT
            // 
            this.m_txtStartingT.Location = new System.Drawing.Point(96, 21);
            this.m_txtStartingT.Name = "m_txtStartingT";
            this.m_txtStartingT.ReadOnly = true;
            this.m_txtStartingT.Size = new System.Drawing.Size(80, 22);
            this.m_txtStartingT.TabIndex = 38;
            this.m_txtStartingT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RxTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.m_lblCountDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_btnGetStats);
            this.Controls.Add(this.m_grpRate);
            this.Controls.Add(this.m_grpRssi);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.m_nudDuration);
            this.Controls.Add(this.m_cboChannel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_btnResetStatistics);
            this.Controls.Add(this.m_grpRxStatistics);
            this.Controls.Add(this.m_btnStartRx);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RxTab";
            this.Size = new System.Drawing.Size(604, 409);
            this.m_grpRxStatistics.ResumeLayout(false);
            this.m_grpRxStatistics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_nudDuration)).EndInit();
            this.m_grpRssi.ResumeLayout(false);
            this.m_grpRssi.PerformLayout();
            this.m_grpRate.ResumeLayout(false);
            this.m_grpRate.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Group holding the packet counts and the average RSSI values.
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpRxStatistics;
        private System.Windows.Forms.TextBox m_txtAddrMMPackets;
        private System.Windows.Forms.TextBox m_txtFCSErrorPackets;
        private System.Windows.Forms.TextBox m_txtValidPackets;
        private System.Windows.Forms.Label m_lblGood;
        private System.Windows.Forms.Label m_lblFCSError;
        private System.Windows.Forms.Button m_btnResetStatistics;
        private System.Windows.Forms.TextBox m_txtAvgRSSIMgMnt;
        private System.Windows.Forms.Label m_lblRSSI;
        private System.Windows.Forms.Label m_lblValid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its text switches between the start and stop resource strings. The click handler decides
        /// what to do from the testing state, not from this text.
        /// </summary>
        private System.Windows.Forms.Button m_btnStartRx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox m_txtAvgRSSIDataCtrl;
        /// <summary>
        /// DropDownList style, so only the 13 listed channels can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox m_cboChannel;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Run length in seconds, from 0 to 300, where 0 means no timer.
        /// </summary>
        private System.Windows.Forms.NumericUpDown m_nudDuration;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The mode handlers scan this group's labels for "%" and "pkt".
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpRssi;
        private System.Windows.Forms.Button m_btnShowRssiGraph;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox m_txtRSSI0;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox m_txtRSSI5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox m_txtRSSI4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox m_txtRSSI3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox m_txtRSSI2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox m_txtRSSI1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// The rate mode handlers scan this group's labels.
        /// </summary>
        private System.Windows.Forms.GroupBox m_grpRate;
        private System.Windows.Forms.Button m_btnShowRateGraph;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox m_txtMCS6;
        private System.Windows.Forms.TextBox m_txtMCS7;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox m_txtMCS1;
        private System.Windows.Forms.TextBox m_txtMCS2;
        private System.Windows.Forms.TextBox m_txtMCS3;
        private System.Windows.Forms.TextBox m_txtMCS4;
        private System.Windows.Forms.TextBox m_txtMCS5;
        private System.Windows.Forms.TextBox m_txtMCS0;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox m_txt18M;
        private System.Windows.Forms.TextBox m_txt24M;
        private System.Windows.Forms.TextBox m_txt36M;
        private System.Windows.Forms.TextBox m_txt48M;
        private System.Windows.Forms.TextBox m_txt54M;
        private System.Windows.Forms.TextBox m_txt12M;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox m_txt2M;
        private System.Windows.Forms.TextBox m_txt5_5M;
        private System.Windows.Forms.TextBox m_txt11M;
        private System.Windows.Forms.TextBox m_txt6M;
        private System.Windows.Forms.TextBox m_txt9M;
        private System.Windows.Forms.TextBox m_txt1M;
        /// <summary>
        /// Created disabled. Only a successful start enables it, and iGetStatsAndStopRx disables it
        /// again.
        /// </summary>
        private System.Windows.Forms.Button m_btnGetStats;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Empty until a timed run starts; it shows the remaining seconds and is cleared by
        /// iFinalCleanUp.
        /// </summary>
        private System.Windows.Forms.Label m_lblCountDown;
        private System.Windows.Forms.RadioButton m_rdoRSSIPercentage;
        private System.Windows.Forms.RadioButton m_rdoRSSIAmount;
        private System.Windows.Forms.RadioButton m_rdoRatePercentage;
        private System.Windows.Forms.RadioButton m_rdoRateAmount;
        /// <summary>
        /// Holds the start, collection and elapsed timestamp boxes, in microseconds.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox m_txtElapseT;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox m_txtGetStatsT;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox m_txtStartingT;
        private System.Windows.Forms.Label label2;
        #endregion
    }
}
