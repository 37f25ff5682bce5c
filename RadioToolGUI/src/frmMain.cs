using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RadioToolGUI
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The worker that the tabs run their connect, information and Rx jobs on.
        /// </summary>
        internal static BackgroundWorker RadioToolThread = null;

        private readonly ConnectTab m_ConnectTab;
        private readonly RxTab m_RxTab;

        public frmMain()
        {
            InitializeComponent();

            // The GlobalReference constructor clears the console reference, so it runs before
            // ConsoleInitialization.
            new GlobalReference();
            GlobalReference.ConsoleInitialization(this, m_rtbConsole);

            m_ConnectTab = new ConnectTab(this);
            m_pnlConnect.Controls.Add(m_ConnectTab);
            m_RxTab = new RxTab(this);
            m_tabRx.Controls.Add(m_RxTab);

            updateConnectionStatus(GlobalReference.CONNECTION_STATUS_DISCONNECTED);
            updateTestingStatus(GlobalReference.TESTING_STATUS_NA);
            updateTargetDevice(GlobalReference.TARGET_DEVICE_NA);
        }

        /// <summary>
        /// The Rx tab's Start and Clear buttons work only while the device is connected.
        /// </summary>
        internal void updateConnectionStatus(string status)
        {
            m_lblConnectionStatus.Text = "Connection: " + status;
            m_RxTab.EnableControls(status == GlobalReference.CONNECTION_STATUS_CONNECTED);
        }

        /// <summary>
        /// The device can't be disconnected while an Rx test runs; back at Idle it can again.
        /// </summary>
        internal void updateTestingStatus(string status)
        {
            m_lblTestingStatus.Text = "Testing: " + status;
            if (status == GlobalReference.TESTING_STATUS_RX_RUNNING)
                m_ConnectTab.EnableControls(false);
            else if (status == GlobalReference.TESTING_STATUS_IDLE)
                m_ConnectTab.EnableControls(true);
        }

        internal void updateTargetDevice(string device)
        {
            m_lblTargetDevice.Text = "Target: " + device;
        }

        internal void UpdateDeviceInfo()
        {
            m_lblChipIdValue.Text = GlobalReference.MyCurrentDevice.ChipId;
            m_lblRomVerValue.Text = GlobalReference.MyCurrentDevice.RomVer;
            m_lblFwVerValue.Text = string.Format("{0}.{1}.{2}", GlobalReference.MyCurrentDevice.NwpVer,
                GlobalReference.MyCurrentDevice.FwVer, GlobalReference.MyCurrentDevice.PhyVer);
            m_lblMacValue.Text = GlobalReference.MyCurrentDevice.mac;
            m_lblHostDriverVerValue.Text = GlobalReference.MyCurrentDevice.HostDriverVer;
            m_lblCC3220AppVerValue.Text = GlobalReference.MyCurrentDevice.CC3220AppVer;
        }
    }
}
