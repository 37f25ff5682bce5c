/*
 * Holds the radio test tool's shared static state: the selected device, its connection and testing
 * status strings, and the delegates in LibraryImport that every radio call goes through.
 * ConnectDevice must run first, because it binds those delegates to one of three library wrappers
 * according to the device's product and then opens the device. Later, StartTX, StartRX, GetStats
 * and getDeviceVersion call through the same delegates, update the status strings, and decode the
 * raw byte buffers the library fills into fields of the device or of a response object.
 * WriteConsole appends timestamped lines to the RichTextBox registered by ConsoleInitialization.
 * CheckDLLFile reports which library files are present.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RadioToolGUI
{
    class GlobalReference
    {
        /// <summary>
        /// Matches WriteConsole's signature, so a call made off the UI thread can be re-invoked
        /// through the main form.
        /// </summary>
        private delegate void SetTextCallback(string text);
        /// <summary>
        /// Holds one of the CONNECTION_STATUS_* strings; isDeviceConnected compares against it by
        /// value.
        /// </summary>
        private static string m_ConnectionState;
        /// <summary>
        /// Holds one of the TESTING_STATUS_* strings; it is set before and after each Tx or Rx
        /// library call.
        /// </summary>
        private static string m_TestingState;

        /// <summary>
        /// Describes the device ConnectDevice opens; getDeviceVersion writes its version, chip and
        /// MAC fields.
        /// </summary>
        internal static CurrentDevice MyCurrentDevice;
        internal static RadioTxMode_e TxMode;
        /// <summary>
        /// Set by ConsoleInitialization; WriteConsole marshals calls onto this form's thread.
        /// </summary>
        private static Form m_MainForm = null;
        private static RichTextBox m_console = null;

        internal const string CC3120SPI_LIB_FILE_NAME = "CC3120LibSPI.dll";
        internal const string CC3120UART_LIB_FILE_NAME = "CC3120LibUART.dll";
        internal const string CC3220UART_LIB_FILE_NAME = "CC3220Lib.dll";

        internal static string FW_VER_PREFIX = "31.";

        // Chip ID Code
        internal const string CHIP_ID_0X00 = "CC3120R";
        internal const string CHIP_ID_0X01 = "CC3120F";
        internal const string CHIP_ID_0X03 = "CC3120Z";
        internal const string CHIP_ID_0X10 = "CC3220R";
        internal const string CHIP_ID_0X11 = "CC3220F";
        internal const string CHIP_ID_0X13 = "CC3220Z";
        internal const string CHIP_ID_0X18 = "CC3220RS";
        internal const string CHIP_ID_0X1B = "CC3220ZS";

        /// <summary>
        /// Remains null until StartRX first succeeds.
        /// </summary>
        static Mutex m_getStatsMutex = null;

        internal const string CONNECTION_STATUS_NA = "-";
        internal const string CONNECTION_STATUS_CONNECTED = "Connected";
        internal const string CONNECTION_STATUS_DISCONNECTED = "Disconnected";
        internal const string CONNECTION_STATUS_CONNECTING = "Connecting...";
        internal const string CONNECTION_STATUS_DISCONNECTING = "Disconnecting...";

        internal const string TESTING_STATUS_NA = "-";
        internal const string TESTING_STATUS_IDLE = "Idle";
        internal const string TESTING_STATUS_FETCHING_INFO = "Fetching Information...";
        internal const string TESTING_STATUS_TX_RUNNING = "Tx Running";
        internal const string TESTING_STATUS_TX_STOPPING = "Tx Stopping";
        internal const string TESTING_STATUS_RX_RUNNING = "Rx Running";
        internal const string TESTING_STATUS_RX_STOPPING = "Rx Stopping";

        internal const string TARGET_DEVICE_NA = "-";
        internal const string TARGET_DEVICE_CC3120 = "CC3120 SPI";
        internal const string TARGET_DEVICE_CC3120UART = "CC3120 UART";
        internal const string TARGET_DEVICE_CC3220 = "CC3220 UART";


        /// <summary>
        /// Although this is an instance constructor, it sets static fields. Until an instance is
        /// built, m_ConnectionState stays null, so one must exist before isDeviceConnected runs.
        /// </summary>
        internal GlobalReference()
        {
            TxMode = RadioTxMode_e.RADIO_TX_CONTINUOUS;

            m_ConnectionState = CONNECTION_STATUS_DISCONNECTED;
            m_TestingState = TESTING_STATUS_NA;
            m_console = null;
        }

        /// <summary>
        /// Must be called before WriteConsole, which reads both fields without a null check.
        /// </summary>
        internal static void ConsoleInitialization(Form mf, RichTextBox c)
        {
            m_MainForm = mf;
            m_console = c;
        }

        /*
         * Connection Management
         */
        internal static bool isDeviceConnected()
        {
            return m_ConnectionState.Equals(CONNECTION_STATUS_CONNECTED);
        }

        internal static String getTestingState()
        {
            return m_TestingState;
        }

        /// <summary>
        /// If the product matches none of the three branches, the delegates keep whatever they were
        /// bound to before. A return of zero or more counts as connected and moves testing to Idle;
        /// a negative return resets both states.
        /// </summary>
        internal static int ConnectDevice()
        {
            /* Create Library Function Pointer */
            if (GlobalReference.MyCurrentDevice.product == Product.CC3120SPI)
            {
                LibraryImport.RadioToolOpen = new LibraryImport._RadioToolOpen(CC3120SPILibrary.RadioToolOpen);
                LibraryImport.RadioToolClose = new LibraryImport._RadioToolClose(CC3120SPILibrary.RadioToolClose);
                LibraryImport.RadioStartTX = new LibraryImport._RadioStartTX(CC3120SPILibrary.RadioStartTX);
                LibraryImport.RadioStopTX = new LibraryImport._RadioStopTX(CC3120SPILibrary.RadioStopTX);
                LibraryImport.RadioStartRX = new LibraryImport._RadioStartRX(CC3120SPILibrary.RadioStartRX);
                LibraryImport.RadioStopRX = new LibraryImport._RadioStopRX(CC3120SPILibrary.RadioStopRX);
                LibraryImport.RadioGetStats = new LibraryImport._RadioGetStats(CC3120SPILibrary.RadioGetStats);
                LibraryImport.RadioGetMacAddr = new LibraryImport._RadioGetMacAddr(CC3120SPILibrary.RadioGetMacAddr);
                LibraryImport.RadioGetDeviceVersion = new LibraryImport._RadioGetDeviceVersion(CC3120SPILibrary.RadioGetDeviceVersion);
            }
            else if (GlobalReference.MyCurrentDevice.product == Product.CC3120UART)
            {
                LibraryImport.RadioToolOpen = new LibraryImport._RadioToolOpen(CC3120UARTLibrary.RadioToolOpen);
                LibraryImport.RadioToolClose = new LibraryImport._RadioToolClose(CC3120UARTLibrary.RadioToolClose);
                LibraryImport.RadioStartTX = new LibraryImport._RadioStartTX(CC3120UARTLibrary.RadioStartTX);
                LibraryImport.RadioStopTX = new LibraryImport._RadioStopTX(CC3120UARTLibrary.RadioStopTX);
                LibraryImport.RadioStartRX = new LibraryImport._RadioStartRX(CC3120UARTLibrary.RadioStartRX);
                LibraryImport.RadioStopRX = new LibraryImport._RadioStopRX(CC3120UARTLibrary.RadioStopRX);
                LibraryImport.RadioGetStats = new LibraryImport._RadioGetStats(CC3120UARTLibrary.RadioGetStats);
                LibraryImport.RadioGetMacAddr = new LibraryImport._RadioGetMacAddr(CC3120UARTLibrary.RadioGetMacAddr);
                LibraryImport.RadioGetDeviceVersion = new LibraryImport._RadioGetDeviceVersion(CC3120UARTLibrary.RadioGetDeviceVersion);
            }
            else if (GlobalReference.MyCurrentDevice.product == Product.CC3220)
            {
                LibraryImport.RadioToolOpen = new LibraryImport._RadioToolOpen(CC3220Library.RadioToolOpen);
                LibraryImport.RadioToolClose = new LibraryImport._RadioToolClose(CC3220Library.RadioToolClose);
                LibraryImport.RadioStartTX = new LibraryImport._RadioStartTX(CC3220Library.RadioStartTX);
                LibraryImport.RadioStopTX = new LibraryImport._RadioStopTX(CC3220Library.RadioStopTX);
                LibraryImport.RadioStartRX = new LibraryImport._RadioStartRX(CC3220Library.RadioStartRX);
                LibraryImport.RadioStopRX = new LibraryImport._RadioStopRX(CC3220Library.RadioStopRX);
                LibraryImport.RadioGetStats = new LibraryImport._RadioGetStats(CC3220Library.RadioGetStats);
                LibraryImport.RadioGetMacAddr = new LibraryImport._RadioGetMacAddr(CC3220Library.RadioGetMacAddr);
                LibraryImport.RadioGetDeviceVersion = new LibraryImport._RadioGetDeviceVersion(CC3220Library.RadioGetDeviceVersion);
            }

            // The port is cast to byte and the baud to ulong to match the delegate's parameter
            // types.
            int retVal = LibraryImport.RadioToolOpen(
                (byte)GlobalReference.MyCurrentDevice.port,
                (ulong)GlobalReference.MyCurrentDevice.baud);

            if (retVal >= 0)
            {
                m_ConnectionState = CONNECTION_STATUS_CONNECTED;

                m_TestingState = TESTING_STATUS_IDLE;
                return retVal;
            }
            m_ConnectionState = CONNECTION_STATUS_DISCONNECTED;

            m_TestingState = TESTING_STATUS_NA;
            return retVal;
        }

        /*
         * stop device connection
         */
        internal static int DisconnectDevice()
        {
            // The state becomes Disconnected whatever the close returns. The testing state is left
            // as it was.
            int retVal = LibraryImport.RadioToolClose();
            m_ConnectionState = CONNECTION_STATUS_DISCONNECTED;
            return retVal;
        }

        /*
         * Start tx
         */
        internal static int StartTX(TxArgPack args)
        {
            m_TestingState = TESTING_STATUS_TX_RUNNING;
            // The channel and preamble are narrowed to byte; every other argument from the pack is
            // passed unchanged.
            int retVal = LibraryImport.RadioStartTX(args.eTxMode, args.ePowerLevel_Tone,
                (byte)args.eChannel, args.eRate, (byte)args.ePreamble, args.eDataPattern,
                args.eSize, args.eDelay, args.eAmount, args.eOverrideCCA,
                args.eCCAThreshold, args.eEnableACKs, args.epDstMac);
            if (retVal != 0)
            {
                m_TestingState = TESTING_STATUS_IDLE;
            }
            return retVal;
        }

        /*
         * Stop tx
         */
        internal static int StopTX(RadioTxMode_e eTxMode)
        {
            int retVal = LibraryImport.RadioStopTX(eTxMode);
            m_TestingState = TESTING_STATUS_IDLE;
            return retVal;
        }

        /// <summary>
        /// Mirrors StartTX: the state is set to Rx Running first and falls back to Idle on any
        /// nonzero return.
        /// </summary>
        internal static int StartRX(Channel_e eChannel)
        {
            m_TestingState = TESTING_STATUS_RX_RUNNING;
            int retVal = LibraryImport.RadioStartRX((byte)eChannel);
            if (retVal == 0)
            {
                // This is a named mutex, so every instance created with this name refers to the
                // same system-wide object. Its handle is made on the first successful start and
                // kept for later runs.
                m_getStatsMutex = m_getStatsMutex ?? new Mutex(false, "m_getStatsMutex");
            }
            else
            {
                m_TestingState = TESTING_STATUS_IDLE;
            }
            return retVal;
        }

        internal static int StopRX()
        {
            // As with StopTX, the state becomes Idle regardless of retVal.
            int retVal = LibraryImport.RadioStopRX();
            m_TestingState = TESTING_STATUS_IDLE;
            return retVal;
        }

        /// <summary>
        /// Must follow a successful StartRX, which creates the mutex waited on here. The library
        /// writes up to 256 bytes. Offsets 0, 4 and 8 hold 32-bit packet counters, offsets 12 and
        /// 14 hold 16-bit RSSI averages, and all are read in host byte order.
        /// </summary>
        internal static int GetStats(SlGetRxStatResponse_t resp)
        {
            m_getStatsMutex.WaitOne();
            int retVal = -1;
            byte[] Buffer = new byte[256];
            // Fields are decoded even when retVal reports failure, so callers should check the
            // return before trusting resp.
            retVal = LibraryImport.RadioGetStats(Buffer);
            resp.ReceivedValidPacketsNumber = BitConverter.ToUInt32(Buffer, 0);
            resp.ReceivedFcsErrorPacketsNumber = BitConverter.ToUInt32(Buffer, 4);
            resp.ReceivedAddressMismatchPacketsNumber = BitConverter.ToUInt32(Buffer, 8);
            resp.AvarageDataCtrlRssi = BitConverter.ToInt16(Buffer, 12);
            resp.AvarageMgMntRssi = BitConverter.ToInt16(Buffer, 14);
            int i = 0;
            // Rate histogram entries are 16-bit values packed from offset 16. For example, entry 3
            // is read at 16 + 2*3 = 22.
            for (i = 0; i < (int)SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES; i++)
            {
                resp.RateHistogram[i] = BitConverter.ToUInt16(Buffer, 16 + 2 * i);
            }
            for (i = 0; i < (int)SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM; i++)
            {
                // The RSSI histogram starts directly after the rate histogram, so entry i sits at
                // 16 + 2*(rate count + i).
                resp.RssiHistogram[i] = BitConverter.ToUInt16(Buffer, 16 + 2 * ((int)SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES + i));
            }
            // j is the first byte after both histograms. The two 32-bit timestamps follow there,
            // at j and j + 4.
            int j = 16 + 2 * ((int)SlGetRxStatResponse_t.SL_WLAN_NUM_OF_RATE_INDEXES + (int)SlGetRxStatResponse_t.SL_WLAN_SIZE_OF_RSSI_HISTOGRAM);
            resp.StartTimeStamp = BitConverter.ToUInt32(Buffer, j);
            resp.GetTimeStamp = BitConverter.ToUInt32(Buffer, j + 4);

            m_getStatsMutex.ReleaseMutex();
            return retVal;
        }
        /// <summary>
        /// On failure, every version field is set to "Error (code)" and the code is returned; the
        /// MAC is not refreshed. On success, the fields are decoded from the 64-byte buffer, the
        /// MAC is fetched, and 0 is returned.
        /// </summary>
        internal static int getDeviceVersion()
        {
            int retVal = -1;
            byte[] Buffer = new byte[64];
            byte[] host_driver_ver = new byte[64];
            UInt16 host_driver_ver_len = 0;
            retVal = LibraryImport.RadioGetDeviceVersion(Buffer, ref host_driver_ver_len, host_driver_ver);

            // Reset before the call's result is checked, so any product other than CC3220, and any
            // failure, shows "N/A".
            GlobalReference.MyCurrentDevice.CC3220AppVer = "N/A";

            if (retVal != 0)
            {
                GlobalReference.MyCurrentDevice.ChipId = "Error (" + retVal.ToString() + ")";
                GlobalReference.MyCurrentDevice.FwVer = "Error (" + retVal.ToString() + ")";
                GlobalReference.MyCurrentDevice.PhyVer = "Error (" + retVal.ToString() + ")";
                GlobalReference.MyCurrentDevice.NwpVer = "Error (" + retVal.ToString() + ")";
                GlobalReference.MyCurrentDevice.RomVer = "Error (" + retVal.ToString() + ")";
                GlobalReference.MyCurrentDevice.HostDriverVer = "Error (" + retVal.ToString() + ")";
                return retVal;
            }
            else
            {
                // Bytes 4–7, 8–11 and 12–15 hold the four parts of the firmware, PHY and NWP
                // versions, one byte per part.
                uint[] FwVer = new uint[4];
                uint[] PhyVer = new uint[4];
                uint[] NwpVer = new uint[4];
                for (int i = 0; i < 4; i++)
                {
                    FwVer[i] = Buffer[4 + i];
                    PhyVer[i] = Buffer[8 + i];
                    NwpVer[i] = Buffer[12 + i];
                }
                StringBuilder sb = new StringBuilder();
                // Byte 0 is the chip ID, shown as two hex digits followed by its name from the
                // switch, for example "0x11 (CC3220F)".
                sb.Append("0x" + BitConverter.ToString(Buffer, 0, 1));
                switch (Buffer[0])
                {
                    case 0:
                        sb.Append(" (" + CHIP_ID_0X00 + ")");
                        break;
                    case 1:
                        sb.Append(" (" + CHIP_ID_0X01 + ")");
                        break;
                    case 3:
                        sb.Append(" (" + CHIP_ID_0X03 + ")");
                        break;
                    case 0x10:
                        sb.Append(" (" + CHIP_ID_0X10 + ")");
                        break;
                    case 0x11:
                        sb.Append(" (" + CHIP_ID_0X11 + ")");
                        break;
                    case 0x13:
                        sb.Append(" (" + CHIP_ID_0X13 + ")");
                        break;
                    case 0x18:
                        sb.Append(" (" + CHIP_ID_0X18 + ")");
                        break;
                    case 0x1B:
                        sb.Append(" (" + CHIP_ID_0X1B + ")");
                        break;
                    default:
                        sb.Append(" (Unknown)");
                        break;
                }
                GlobalReference.MyCurrentDevice.ChipId = sb.ToString();
                // FW_VER_PREFIX comes before the four decimal parts, so bytes 1, 2, 3, 4 give
                // "31.1.2.3.4".
                GlobalReference.MyCurrentDevice.FwVer = string.Format("{0}{1:d}.{2:d}.{3:d}.{4:d}",
                    FW_VER_PREFIX, FwVer[0], FwVer[1], FwVer[2], FwVer[3]);
                GlobalReference.MyCurrentDevice.PhyVer = string.Format("{0:d}.{1:d}.{2:d}.{3:d}",
                    PhyVer[0], PhyVer[1], PhyVer[2], PhyVer[3]);
                GlobalReference.MyCurrentDevice.NwpVer = string.Format("{0:d}.{1:d}.{2:d}.{3:d}",
                    NwpVer[0], NwpVer[1], NwpVer[2], NwpVer[3]);
                // Each byte is formatted as hex without padding, so bytes 0x22 and 0x05 give
                // "0x225", not "0x2205".
                GlobalReference.MyCurrentDevice.RomVer = "0x" + Buffer[16].ToString("X") + Buffer[17].ToString("X");
                if (GlobalReference.MyCurrentDevice.product == Product.CC3220)
                    GlobalReference.MyCurrentDevice.CC3220AppVer = Buffer[20].ToString("D") + "." + Buffer[21].ToString("D");
                // host_driver_ver_len is filled by the library through the ref parameter and
                // limits how many ASCII bytes are decoded.
                GlobalReference.MyCurrentDevice.HostDriverVer = System.Text.Encoding.ASCII.GetString(host_driver_ver, 0, host_driver_ver_len);
                GlobalReference.MyCurrentDevice.mac = getMacAddress();
            }
            return 0;
        }

        /// <summary>
        /// Failure returns "Error(code)", with no space, unlike the "Error (code)" strings in
        /// getDeviceVersion.
        /// </summary>
        internal static string getMacAddress()
        {
            int retVal = -1;
            byte[] Buffer = new byte[8];
            retVal = LibraryImport.RadioGetMacAddr(Buffer);
            if (retVal != 0)
            {
                return "Error(" + retVal + ")";
            }
            else
            {
                // Only the first six bytes of the 8-byte buffer are used, as uppercase two-digit
                // hex joined by colons, for example "0A:1B:2C:3D:4E:5F".
                return string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                    Buffer[0], Buffer[1], Buffer[2], Buffer[3], Buffer[4], Buffer[5]);
            }
        }

        /// <summary>
        /// Each pair of characters is parsed as one base-16 byte, so "0aFF" becomes {0x0A, 0xFF}.
        /// With an odd length, the last Substring runs past the end and throws, and a non-hex
        /// character makes Convert.ToByte throw FormatException.
        /// </summary>
        public static byte[] StringToByteArray(String hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Serializes the append-and-scroll steps in WriteConsole.
        /// </summary>
        private static Mutex mut = new Mutex();

        /* Thread-safe WriteLine */
        public static void WriteConsole(string msg)
        {
            // Invoke is synchronous, so a background caller waits until the UI thread has written
            // the line.
            if (m_console.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(WriteConsole);
                m_MainForm.Invoke(d, new object[] { msg });
            }
            else
            {
                mut.WaitOne();
                // The newline is added only between entries, so the box never begins with an empty
                // line.
                if (m_console.TextLength != 0)
                {
                    m_console.AppendText("\n");
                }
                // The timestamp uses DateTime.Now.ToString(), so its format follows the current
                // culture.
                m_console.AppendText(String.Format("[{0}] {1}", DateTime.Now.ToString(), msg));
                // Moving the caret to the end and scrolling keeps the newest line in view.
                m_console.SelectionStart = m_console.Text.Length;
                m_console.ScrollToCaret();
                mut.ReleaseMutex();
            }
        }

        public static String GetAssemblyVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// The bare file names are resolved against the process's current directory, not
        /// necessarily the executable's folder. Any library not found keeps the DLLInfo defaults
        /// for its flag and version.
        /// </summary>
        public static DLLInfo CheckDLLFile()
        {
            DLLInfo info = new DLLInfo();

            if (File.Exists(CC3120SPI_LIB_FILE_NAME))
            {
                info.Lib3120SPIExist = true;
                info.Lib3120Version = FileVersionInfo.GetVersionInfo(CC3120SPI_LIB_FILE_NAME).FileVersion;
            }

            if (File.Exists(CC3120UART_LIB_FILE_NAME))
            {
                info.Lib3120UARTExist = true;
                info.Lib3120UARTVersion = FileVersionInfo.GetVersionInfo(CC3120UART_LIB_FILE_NAME).FileVersion;
            }

            if (File.Exists(CC3220UART_LIB_FILE_NAME))
            {
                info.Lib3220Exist = true;
                info.Lib3220Version = FileVersionInfo.GetVersionInfo(CC3220UART_LIB_FILE_NAME).FileVersion;
            }

            return info;
        }
    }
}
