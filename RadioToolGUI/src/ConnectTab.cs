/*
 * Lets the user pick a device, serial port and baud rate, then connects to or disconnects from the
 * device on BackgroundWorker threads so the UI thread does not wait on the link. A Connect click
 * stores the choices on GlobalReference.MyCurrentDevice and starts a worker kept in
 * frmMain.RadioToolThread. On success, that worker's completion handler starts a second worker
 * that reads version information, and only that step re-enables the button and locks the settings
 * group. When a device is already connected, the same button runs a disconnect worker, which
 * unlocks the settings again. Choosing the SPI device empties and disables the port and baud
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RadioToolGUI
{
    partial class ConnectTab : UserControl
    {
        #region Member
        /// <summary>
        /// Owning form, which receives the status, target-device and device-info updates.
        /// </summary>
        frmMain m_MainForm;

        bool m_bDownlaodFwAbort;

        // Device Selection
        internal const int DEVICE_SELECTION_CC3120SPI = 0;
        internal const int DEVICE_SELECTION_CC3120UART = 1;
        internal const int DEVICE_SELECTION_CC3220UART = 2;
        /// <summary>
        /// Index into the device combo that the constructor selects first, so it must be 0, 1 or 2
        /// to match the three items iFillDeviceList adds.
        /// </summary>
        internal int DEFAULT_DEVICE_SELECTION;
        internal System.Windows.Forms.Button ConnectButton
        {
            get { return m_btnConnect; }
        }

        internal bool DownlaodFwAbort
        {
            get { return m_bDownlaodFwAbort; }
            set { m_bDownlaodFwAbort = value; }
        }
        #endregion

        #region General
        /// <summary>
        /// InitializeComponent must run before the fill helpers, because they use the combo
        /// controls and the SelectedIndexChanged wiring it creates.
        /// </summary>
        internal ConnectTab(frmMain mf)
        {
            m_MainForm = mf;

            // Initialize UI
            InitializeComponent();

            m_bDownlaodFwAbort = false;
            
            // Fill the device list comobo
            // The first item is the default selection
            // Please put the device/board you are using on the top
            iFillDeviceList(DEFAULT_DEVICE_SELECTION);
            // The device selection made just above has already raised SelectedIndexChanged, which
            // sets up the port list for that device; for a non-SPI default, this refills the list
            // and selects the first port.
            if (DEFAULT_DEVICE_SELECTION != DEVICE_SELECTION_CC3120SPI)
                iFillComPortCombo(0);
            // Index 1 selects the 115200 entry of the baud list.
            iFillBaudRateList(1);
        }

        internal void EnableControls(bool en)
        {
            m_btnConnect.Enabled = en;
        }
        #endregion

        #region Private
        /// <summary>
        /// The item order must follow the DEVICE_SELECTION_* constants, because other methods
        /// compare SelectedIndex against them.
        /// </summary>
        private void iFillDeviceList(int default_selection)
        {
            m_cbo31xxDevices.Items.Add(new ComboboxItem("CC3120 SPI", Product.CC3120SPI));
            m_cbo31xxDevices.Items.Add(new ComboboxItem("CC3120 UART", Product.CC3120UART));
            m_cbo31xxDevices.Items.Add(new ComboboxItem("CC3220 UART", Product.CC3220));

            // The first item is the default selection
            // Please put the device/board you are using on the top
            m_cbo31xxDevices.SelectedIndex = default_selection;
        }

        /// <summary>
        /// Each item pairs display text with the integer rate that m_btnConnect_Click reads through
        /// ComboboxItem.Value.
        /// </summary>
        private void iFillBaudRateList(int default_selection)
        {
            m_cboBaudRate.Items.Add(new ComboboxItem("57600", 57600));
            m_cboBaudRate.Items.Add(new ComboboxItem("115200", 115200));
            m_cboBaudRate.Items.Add(new ComboboxItem("460800", 460800));
            m_cboBaudRate.Items.Add(new ComboboxItem("921600", 921600));
            m_cboBaudRate.Items.Add(new ComboboxItem("1.5 Mbps", 1500000));
            m_cboBaudRate.Items.Add(new ComboboxItem("3 Mbps", 3000000));

            // Set default baudrate to 115200
            m_cboBaudRate.SelectedIndex = default_selection;
        }

        /// <summary>
        /// Passing -1 leaves the list empty, which is how the SPI selection clears it. Any other
        /// value is the preferred index, and the first port is used when that index does not exist.
        /// For example, preferring 2 when only COM1 and COM3 exist selects COM1. Clearing first
        /// keeps a refresh from adding the ports twice.
        /// </summary>
        private void iFillComPortCombo(int default_selection)
        {
            m_cboComPort.Items.Clear();
            if(default_selection == -1)
            {
                return;
            }

            List<string> sPorts = new List<string>();
            sPorts.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // Sorting by length before text puts ports in numeric order: COM10, COM2 and COM3
            // become COM2, COM3, COM10.
            sPorts.Sort(iComparePortsByLength);

            m_cboComPort.Items.AddRange(sPorts.ToArray());

            //Select first port
            if ((m_cboComPort.Items.Count > 0) && (m_cboComPort.Items.Count > default_selection))
                m_cboComPort.SelectedItem = m_cboComPort.Items[default_selection];
            else if (m_cboComPort.Items.Count > 0)
                m_cboComPort.SelectedItem = m_cboComPort.Items[0];
        }

        /// <summary>
        /// Returns the number after "COM", for example 7 for "COM7". It returns -1 when nothing is
        /// selected or the name does not start with "COM". A name like "COMX" gives 0, because
        /// int.TryParse sets its output to 0 when parsing fails.
        /// </summary>
        private int iGetIndexFromPortName()
        {
            string sPortName;
            int nPortIndex = -1;

            if (m_cboComPort.SelectedItem == null)
                return nPortIndex;
            
            sPortName = m_cboComPort.SelectedItem.ToString();

            if (sPortName != null && sPortName.StartsWith("COM"))
                int.TryParse(sPortName.Replace("COM",""), out nPortIndex);

            return nPortIndex;
        }

        /// <summary>
        /// Comparison used by List.Sort: nulls come first, then shorter strings, and equal lengths
        /// fall back to an ordinary string comparison.
        /// </summary>
        int iComparePortsByLength(string x, string y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                return -1;
            }

            if (y == null)
                return 1;

            int comparison = x.Length.CompareTo(y.Length);
            if (comparison != 0)
                return comparison;
            else
                return x.CompareTo(y);
        }

        /// <summary>
        /// Runs on the worker thread. The return code becomes e.Result, and the completion handler
        /// treats 0 as connected.
        /// </summary>
        private void t_Connect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = GlobalReference.ConnectDevice();
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, so the controls
        /// can be touched directly here.
        /// </summary>
        private void t_Connect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if ((int)e.Result == 0)
            {
                // The button stays disabled until the version fetch below has completed.
                m_btnConnect.Enabled = false;
                m_btnConnect.Text = "Disconnect";
                GlobalReference.WriteConsole("Connected");
                m_MainForm.updateConnectionStatus(GlobalReference.CONNECTION_STATUS_CONNECTED);

                // Start Second Thread - Fetching Version Information
                frmMain.RadioToolThread = new System.ComponentModel.BackgroundWorker();
                frmMain.RadioToolThread.WorkerReportsProgress = true;
                frmMain.RadioToolThread.WorkerSupportsCancellation = true;
                frmMain.RadioToolThread.DoWork += new System.ComponentModel.DoWorkEventHandler(t_RefreshDetails_DoWork);
                frmMain.RadioToolThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(t_RefreshDetails_RunWorkerCompleted);
                // set status bar
                m_MainForm.updateTestingStatus(GlobalReference.TESTING_STATUS_FETCHING_INFO);
                GlobalReference.WriteConsole("Fetching Information...");
                // This worker replaces the connect worker in frmMain.RadioToolThread, so a later
                // CancelAsync in the click handler targets the version fetch.
                frmMain.RadioToolThread.RunWorkerAsync();
            }
            else
            {
                // On failure the button text stays "Connect" and the settings group stays enabled,
                // so the user can change the settings and try again.
                MessageBox.Show(Properties.Resources.msgbox_Connection_Error, 
                    "Connection Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                m_MainForm.updateConnectionStatus(GlobalReference.CONNECTION_STATUS_DISCONNECTED);
                m_btnConnect.Enabled = true;
            }
        }

        /// <summary>
        /// A nonzero return code from the version query produces the firmware warning in the
        /// completion handler.
        /// </summary>
        private void t_RefreshDetails_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Query Version
            e.Result = GlobalReference.getDeviceVersion(); // Get Version Information
        }

        /// <summary>
        /// Refreshes the main form's device info before logging. The logged FW_ver is built from
        /// NwpVer, FwVer and PhyVer joined by dots, for example 2.10.0.
        /// </summary>
        private void t_RefreshDetails_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            m_MainForm.UpdateDeviceInfo();

            GlobalReference.WriteConsole(string.Format("Chip ID={0}, ROM_ver={1}, FW_ver={2}.{3}.{4}, MAC={5}, Host_Driver={6}",
                GlobalReference.MyCurrentDevice.ChipId,
                GlobalReference.MyCurrentDevice.RomVer,
                GlobalReference.MyCurrentDevice.NwpVer,
                GlobalReference.MyCurrentDevice.FwVer,
                GlobalReference.MyCurrentDevice.PhyVer,
                GlobalReference.MyCurrentDevice.mac,
                GlobalReference.MyCurrentDevice.HostDriverVer));
            m_MainForm.updateTestingStatus(GlobalReference.TESTING_STATUS_IDLE);

            // Locks device, port and baud while connected; t_Disconnect_RunWorkerCompleted unlocks
            // them.
            iEnableConnectionParameter(false);

            // The button is re-enabled even when the version query fails; the failure only
            // triggers the warning below.
            m_btnConnect.Enabled = true;

            // Firmware Warning
            if ((int)e.Result != 0)
            {
                MessageBox.Show(Properties.Resources.msgbox_fw_waring, 
                                "Device Warning", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void t_Disconnect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GlobalReference.DisconnectDevice();
        }

        /// <summary>
        /// Puts the button, settings group and target-device display back to their disconnected
        /// state, so the next click takes the connect branch.
        /// </summary>
        private void t_Disconnect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            m_btnConnect.Enabled = true;
            m_btnConnect.Text = "Connect";
            GlobalReference.WriteConsole("Disconnected");
            m_MainForm.updateConnectionStatus(GlobalReference.CONNECTION_STATUS_DISCONNECTED);

            iEnableConnectionParameter(true);

            m_MainForm.updateTargetDevice(GlobalReference.TARGET_DEVICE_NA);
        }

        private void iEnableConnectionParameter(bool en)
        {
            m_grpSettings.Enabled = en;
        }

        /// <summary>
        /// Chooses between connecting and disconnecting by asking GlobalReference whether a device
        /// is connected, not by the button text. Disabling the sender first blocks repeat clicks
        /// until a completion handler or the port check re-enables it.
        /// </summary>
        private void m_btnConnect_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;

            if (!GlobalReference.isDeviceConnected())
            {
                // Stop background firmware download before launching a new thread
                if (frmMain.RadioToolThread != null && frmMain.RadioToolThread.IsBusy)
                    frmMain.RadioToolThread.CancelAsync();

                // Parse Settings - Variable from inside the connect button's main thread
                Product myPrd = (Product)(m_cbo31xxDevices.SelectedItem as ComboboxItem).Value;
                // An SPI selection may leave this at -1, because that mode has no port list; the
                // check below only rejects a missing port for the UART devices.
                int nPort = iGetIndexFromPortName();
                if (m_cbo31xxDevices.SelectedIndex != DEVICE_SELECTION_CC3120SPI && nPort < 0)
                {
                    MessageBox.Show("Incorrect COM port. Connection abort.", 
                        "Connection Error", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    ((Button)sender).Enabled = true;
                    return;
                }

                // The settings go on the shared device object, because ConnectDevice is called
                // with no arguments.
                GlobalReference.MyCurrentDevice.product = myPrd;
                GlobalReference.MyCurrentDevice.port = nPort;
                GlobalReference.MyCurrentDevice.baud = (int)(m_cboBaudRate.SelectedItem as ComboboxItem).Value;

                m_MainForm.updateTargetDevice((m_cbo31xxDevices.SelectedItem as ComboboxItem).Text);

                // A new worker is made on every click, so the handlers of an earlier worker are
                // never attached twice.
                frmMain.RadioToolThread = new System.ComponentModel.BackgroundWorker();
                frmMain.RadioToolThread.DoWork += new System.ComponentModel.DoWorkEventHandler(t_Connect_DoWork);
                frmMain.RadioToolThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(t_Connect_RunWorkerCompleted);

                GlobalReference.WriteConsole("Connecting...");
                m_MainForm.updateConnectionStatus(GlobalReference.CONNECTION_STATUS_CONNECTING);
            }
            else
            {
                frmMain.RadioToolThread = new System.ComponentModel.BackgroundWorker();
                frmMain.RadioToolThread.DoWork += new System.ComponentModel.DoWorkEventHandler(t_Disconnect_DoWork);
                frmMain.RadioToolThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(t_Disconnect_RunWorkerCompleted);
                GlobalReference.WriteConsole("Disconnecting...");
                m_MainForm.updateConnectionStatus(GlobalReference.CONNECTION_STATUS_DISCONNECTING);
            }

            // Both branches share this setup. RunWorkerAsync comes last, after the DoWork and
            // RunWorkerCompleted handlers are attached.
            frmMain.RadioToolThread.WorkerReportsProgress = false;
            frmMain.RadioToolThread.WorkerSupportsCancellation = true;
            frmMain.RadioToolThread.RunWorkerAsync();
        }

        private void m_btnRefreshPorts_Click(object sender, EventArgs e)
        {
            // Rescans the serial ports and selects the first one, whichever device is chosen.
            iFillComPortCombo(0);
        }

        /// <summary>
        /// SPI empties and disables the port controls. CC3120 UART prefers the third port in the
        /// sorted list, falling back to the first, and CC3220 UART uses the first.
        /// </summary>
        private void m_cbo31xxDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).SelectedIndex == DEVICE_SELECTION_CC3120SPI)  // 0 is SPI
            {
                iFillComPortCombo(-1);
                m_cboComPort.Enabled = false;
                m_cboBaudRate.Enabled = false;
                m_btnRefreshPorts.Enabled = false;
            }
            else
            {
                if((sender as ComboBox).SelectedIndex == DEVICE_SELECTION_CC3120UART)
                    iFillComPortCombo(2);
                else
                    iFillComPortCombo(0);
                m_cboComPort.Enabled = true;
                m_cboBaudRate.Enabled = true;
                m_btnRefreshPorts.Enabled = true;
            }
        }
        #endregion
    }
}
