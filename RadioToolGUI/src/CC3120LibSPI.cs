/*
 * Holds the parameter, result and lookup types that a radio test tool passes around, and binds the
 * native functions of CC3120LibSPI.dll. TxArgPack gathers the values RadioStartTX takes, and
 * SlGetRxStatResponse_t and RxStopResult hold receive statistics together with an error code.
 * ChannelTable looks channels up by name or by band and primary index. CC3120SPILibrary declares
 * the cdecl entry points directly, while LibraryImport offers delegate types with the same
 * signatures and one static slot for each, which stay null until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RadioToolGUI
{
    /// <summary>
    /// Bundles one transmit request in one object; its fields follow the parameter order of
    /// RadioStartTX, but eChannel and ePreamble are enums here while the native call takes bytes,
    /// so a caller must cast them when forwarding.
    /// </summary>
    internal class TxArgPack
    {
        internal RadioTxMode_e          eTxMode;
        internal sbyte                  ePowerLevel_Tone;
        internal Channel_e              eChannel;
        internal RateIndex_e            eRate;
        internal RadioPreamble_e        ePreamble;
        internal RadioDataPattern_e     eDataPattern;
        internal ushort                 eSize; /*!< Length of buffer of data to transmit */
        internal uint                   eDelay; /*!< Delay between continuous transmissions */
        internal uint                   eAmount; /*!< Amounts of transmissions to be done */
        internal byte                   eOverrideCCA; /*!< 1 to Override CCA else 0 */
        internal RadioCCAThreshold_e    eCCAThreshold; /*!< CCA level */
        internal byte                   eEnableACKs;
        /// <summary>
        /// Holds the caller's array itself, not a copy, so changes made to that array after
        /// construction are visible through this field.
        /// </summary>
        internal byte[] epDstMac;

        internal TxArgPack(
        RadioTxMode_e eTxMode,
        sbyte ePowerLevel_Tone,
        Channel_e eChannel,
        RateIndex_e eRate,
        RadioPreamble_e ePreamble,
        RadioDataPattern_e eDataPattern,
        ushort eSize,
        uint eDelay,
        uint eAmount,
        byte eOverrideCCA,
        RadioCCAThreshold_e eCCAThreshold,
        byte eEnableACKs, [In][Out] byte[] epDstMac)
        {
            this.eTxMode          = eTxMode;
            this.ePowerLevel_Tone = ePowerLevel_Tone;
            this.eChannel         = eChannel;
            this.eRate            = eRate;
            this.ePreamble        = ePreamble;
            this.eDataPattern     = eDataPattern;
            this.eSize            = eSize;
            this.eDelay           = eDelay;
            this.eAmount          = eAmount;
            this.eOverrideCCA     = eOverrideCCA;
            this.eCCAThreshold    = eCCAThreshold;
            this.eEnableACKs      = eEnableACKs;
            this.epDstMac         = epDstMac;
        }
    }


    /// <summary>
    /// Keeps receive counters, average RSSI values, histogram values and timestamps; unlike
    /// SlGetRxStatResponse_t, the two histogram fields here are single 16-bit values rather than
    /// arrays.
    /// </summary>
    internal class GetStatsArgPack
    {
        private uint fcsPackets;
        private uint addrMMPackets;
        private Int16 avgRssiManagementFrames; 
        private Int16 avgRssiOtherFrames;
        private UInt16 pRssiHistogram;
        private UInt16 pRateHistogram;
        private uint StartTimeStamp;
        private uint GetTimeStamp;

        /// <summary>
        /// avgRssiMgmt is stored in avgRssiManagementFrames and avgRssiOther in avgRssiOtherFrames;
        /// every other argument goes to the field of the same name.
        /// </summary>
        internal GetStatsArgPack(uint fcsPackets, uint addrMMPackets, Int16 avgRssiMgmt, Int16 avgRssiOther, ushort pRssiHistogram, ushort pRateHistogram, uint StartTimeStamp, uint GetTimeStamp)
        {
            this.fcsPackets = fcsPackets;
            this.addrMMPackets = addrMMPackets;
            this.avgRssiManagementFrames = avgRssiMgmt;
            this.avgRssiOtherFrames = avgRssiOther;
            this.pRssiHistogram = pRssiHistogram;
            this.pRateHistogram = pRateHistogram;
            this.StartTimeStamp = StartTimeStamp;
            this.GetTimeStamp = GetTimeStamp;
        }
    }

    /// <summary>
    /// Pairs a display string with an arbitrary payload object.
    /// </summary>
    internal class ComboboxItem
    {
        internal string Text { get; set; }
        internal object Value { get; set; }

        internal ComboboxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// Returning Text means any control that renders items through ToString shows the label,
        /// while Value stays available to the code that reads the selection.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }

    internal class SlGetRxStatResponse_t
    {
        /// <summary>
        /// Fixed sizes used by the parameterless constructor: 20 rate-histogram slots and 6
        /// RSSI-histogram slots.
        /// </summary>
        internal static readonly uint SL_WLAN_NUM_OF_RATE_INDEXES = 20;
        internal static readonly uint SL_WLAN_SIZE_OF_RSSI_HISTOGRAM = 6;

        internal uint ReceivedValidPacketsNumber;
        internal uint ReceivedFcsErrorPacketsNumber;
        internal uint ReceivedAddressMismatchPacketsNumber;
        internal Int16 AvarageDataCtrlRssi;
        internal Int16 AvarageMgMntRssi;
        internal ushort[] RateHistogram;
        internal ushort[] RssiHistogram;
        internal uint StartTimeStamp;
        internal uint GetTimeStamp; 

        /// <summary>
        /// Allocates both histograms at their fixed sizes, so each starts as an array of zeros and
        /// indexes 0 to 19 or 0 to 5 are valid before any data arrives.
        /// </summary>
        internal SlGetRxStatResponse_t()
        {
            RateHistogram = new ushort[SL_WLAN_NUM_OF_RATE_INDEXES];
            RssiHistogram = new ushort[SL_WLAN_SIZE_OF_RSSI_HISTOGRAM];
        }

        /// <summary>
        /// Stores the given arrays as they are, without copying or checking their lengths, so the
        /// histograms may differ from the 20 and 6 sizes and are null if the caller passes null.
        /// </summary>
        internal SlGetRxStatResponse_t(uint ReceivedValidPacketsNumber, uint ReceivedFcsErrorPacketsNumber, uint ReceivedAddressMismatchPacketsNumber,
            Int16 AvarageDataCtrlRssi, Int16 AvarageMgMntRssi,
            UInt16[] RateHistogram, UInt16[] RssiHistogram,
            uint StartTimeStamp, uint GetTimeStamp)
        {
            this.ReceivedValidPacketsNumber = ReceivedValidPacketsNumber;
            this.ReceivedFcsErrorPacketsNumber = ReceivedFcsErrorPacketsNumber;
            this.ReceivedAddressMismatchPacketsNumber = ReceivedAddressMismatchPacketsNumber;
            this.AvarageDataCtrlRssi = AvarageDataCtrlRssi;
            this.AvarageMgMntRssi = AvarageMgMntRssi;
            this.RateHistogram = RateHistogram;
            this.RssiHistogram = RssiHistogram;
            this.StartTimeStamp = StartTimeStamp;
            this.GetTimeStamp = GetTimeStamp;
        }
    }

    /// <summary>
    /// Pairs an error code with the receive statistics gathered when reception stops.
    /// </summary>
    internal class RxStopResult
    {
        internal Int32 errorCode;
        internal SlGetRxStatResponse_t RxStats;

        /// <summary>
        /// Starts with errorCode -1 and a zero-filled statistics object, so a consumer that reads
        /// the result before it is filled sees a failure code and empty histograms rather than
        /// null.
        /// </summary>
        internal RxStopResult()
        {
            RxStats = new SlGetRxStatResponse_t();
            errorCode = -1;
        }
    }

    /// <summary>
    /// Describes one channel by display name, frequency, primary channel index and band; the
    /// properties pass straight through to the private fields.
    /// </summary>
    internal class ChannelData
    {
        private string m_Name;
        private int m_Freq;
        private int m_PrimIdx;
        private Band m_Band;

        internal string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        internal int Freq
        {
            get { return m_Freq; }
            set { m_Freq = value; }
        }

        internal int PrimIdx
        {
            get { return m_PrimIdx; }
            set { m_PrimIdx = value; }
        }

        internal Band Band
        {
            get { return m_Band; }
            set { m_Band = value; }
        }

        internal ChannelData( string name, int freq, int prim_idx, Band band)
        {
            m_Name = name;
            m_Freq = freq;
            m_PrimIdx = prim_idx;
            m_Band = band;
        }
    }

    /// <summary>
    /// The table is itself a List&lt;ChannelData&gt;, so Count, the indexer and Add work on it
    /// directly; the lookups below return positions in that list.
    /// </summary>
    internal class ChannelTable : List<ChannelData>
    {
        internal ChannelTable()
        {

        }

        internal void AddChannel(String chan_name, int freq, int prim_chan_idx, Band band)
        {
            Add(new ChannelData(chan_name, freq, prim_chan_idx, band));
        }

        /// <summary>
        /// Scans from the start and returns the first position whose Name equals chan_name by
        /// ordinal, case-sensitive comparison, or -1 if none matches; for a table holding "1", "6",
        /// "11", asking for "6" gives 1 and asking for "14" gives -1. With duplicate names only the
        /// earliest entry is ever found.
        /// </summary>
        internal int GetIndexByName(String chan_name)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Name == chan_name)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the first position where both band and primary index match, or -1; an entry that
        /// matches on only one of the two is skipped, so the same primary index can appear under
        /// different bands.
        /// </summary>
        internal int GetIndexByBandAndPrime(Band band, int primary_chan_idx)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Band == band && this[i].PrimIdx == primary_chan_idx)
                    return i;
            }
            return -1;
        }
    }

    /// <summary>
    /// Records which native libraries were found and their versions; every flag starts false and
    /// every version "N/A" until something fills them in.
    /// </summary>
    internal class DLLInfo
    {
        internal bool Lib3120SPIExist;
        internal bool Lib3120UARTExist;       
        internal bool Lib3220Exist;
        internal string Lib3120Version;
        internal string Lib3120UARTVersion;
        internal string Lib3220Version;

        internal DLLInfo()
        {
            Lib3120SPIExist  = false;
            Lib3120UARTExist = false;
            Lib3220Exist     = false;
            Lib3120Version   = "N/A";
            Lib3120UARTVersion = "N/A";
            Lib3220Version   = "N/A";
        }
    }

    /// <summary>
    /// Delegate types with the same signatures as the CC3120SPILibrary entry points, plus one
    /// static slot for each.
    /// </summary>
    internal class LibraryImport
    {
        internal delegate int _RadioToolOpen([MarshalAs(UnmanagedType.U1)] byte comPort,[MarshalAs(UnmanagedType.U8)] UInt64 baudRate);
        internal delegate int _RadioToolClose();
        internal delegate int _RadioStartTX(RadioTxMode_e eTxMode, sbyte ePowerLevel_Tone, byte eChannel, RateIndex_e eRate, byte ePreamble, RadioDataPattern_e eDataPattern, ushort eSize, uint eDelay, uint eAmount, byte eOverrideCCA, RadioCCAThreshold_e eCCAThreshold, byte eEnableACKs, [In] [Out] byte[] epDstMac);
        internal delegate int _RadioStopTX(RadioTxMode_e eTxMode);
        internal delegate int _RadioStartRX(byte eChannel);
        internal delegate int _RadioStopRX();
        internal delegate int _RadioGetStats([In] [Out] byte[] stats);
        internal delegate int _RadioGetMacAddr([In] [Out] byte[] pMacAddress);
        internal delegate int _RadioGetDeviceVersion([In] [Out] byte[] pDevVersion, [In] [Out] ref ushort pHDLength, [In] [Out] byte[] pHDVersion);

        /// <summary>
        /// Each slot is null until assigned, and invoking a null delegate throws
        /// NullReferenceException, so a function must be bound here before it is called through
        /// this class.
        /// </summary>
        internal static _RadioToolOpen RadioToolOpen;
        internal static _RadioToolClose RadioToolClose;
        internal static _RadioStartTX RadioStartTX;
        internal static _RadioStopTX RadioStopTX;
        internal static _RadioStartRX RadioStartRX;
        internal static _RadioStopRX RadioStopRX;
        internal static _RadioGetStats RadioGetStats;
        internal static _RadioGetMacAddr RadioGetMacAddr;
        internal static _RadioGetDeviceVersion RadioGetDeviceVersion;
    }

    /// <summary>
    /// Direct P/Invoke bindings to CC3120LibSPI.dll using the cdecl calling convention; the DLL is
    /// loaded on the first call, so a missing file surfaces then as DllNotFoundException, not when
    /// the program starts.
    /// </summary>
    internal class CC3120SPILibrary
    {
        /// <summary>
        /// comPort is marshaled as one unsigned byte and baudRate as an unsigned 64-bit value; each
        /// function in this class returns an int status from the native side.
        /// </summary>
        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioToolOpen( [MarshalAs(UnmanagedType.U1)] byte comPort,
                                                 [MarshalAs(UnmanagedType.U8)] UInt64 baudRate);

        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioToolClose();

        /// <summary>
        /// Takes the same values TxArgPack holds, except that channel and preamble arrive as raw
        /// bytes; epDstMac is an in/out buffer, so its contents go to the native code and any
        /// changes it makes are copied back.
        /// </summary>
        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioStartTX(RadioTxMode_e eTxMode,
            sbyte ePowerLevel_Tone,
            byte eChannel,
            RateIndex_e eRate,
            byte ePreamble,
            RadioDataPattern_e eDataPattern,
            ushort eSize,
            uint eDelay,
            uint eAmount,
            byte eOverrideCCA, 
            RadioCCAThreshold_e eCCAThreshold,
            byte eEnableACKs,
            [In] [Out] byte[] epDstMac);

        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioStopTX(RadioTxMode_e eTxMode);

        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioStartRX(byte eChannel);

        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioStopRX();

        /// <summary>
        /// stats must be allocated by the caller and be large enough for whatever the native side
        /// writes, since only the array is passed and its length is not sent.
        /// </summary>
        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioGetStats([In] [Out] byte[] stats);

        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioGetMacAddr([In] [Out] byte[] pMacAddress);

        /// <summary>
        /// pHDLength is passed by reference, so the native side reads it and can overwrite it; both
        /// byte arrays are caller-allocated buffers that the native code writes into.
        /// </summary>
        [DllImport("CC3120LibSPI.dll", CallingConvention = CallingConvention.Cdecl)]
        internal static extern int RadioGetDeviceVersion([In] [Out] byte[] pDevVersion, [In] [Out] ref ushort pHDLength, 
            [In] [Out] byte[] pHDVersion);

    }
}
