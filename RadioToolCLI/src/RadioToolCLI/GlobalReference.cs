/*
 * Defines the types shared by the radio test tool. These are the target product, a record of the
 * connected device's settings and the version strings it reports, and the enumerations for TX
 * mode, band, channel, CCA threshold, preamble, rate and data pattern. Program casts these enum
 * values to int for its help text and range checks. The explicit values and member order therefore
 * set the numbers a user types on the command line.
 */
namespace RadioToolCLI
{
    /// <summary>
    /// The values 0, 1 and 2 are the numbers accepted for the -X target option, and Program
    /// switches on them as sbyte.
    /// </summary>
    enum Product
    {  
        CC3120SPI =  0,
        CC3120UART = 1,
        CC3220 = 2,

    }

    /// <summary>
    /// Program stores port and baud here before connecting. It reads the version and mac strings
    /// only after calling the device version query.
    /// </summary>
    struct CurrentDevice
    {
        internal Product product;
        internal int port;
        internal int baud;
        internal string ChipId, RomVer, NwpVer, FwVer, HostDriverVer, PhyVer, CC3220AppVer, mac;
    }

    enum RadioTxMode_e
    {
        RADIO_TX_CONTINUOUS = 1,
        RADIO_TX_PACKETIZED = 2,
        RADIO_TX_CW = 3,
        MAX_RADIO_TX_MODE = 0xff
    };
    enum Band
    {
        BAND_2_4GHZ = 0,
        BAND_5GHZ = 1,
        BAND_4_9GHZ = 2
    };

    /// <summary>
    /// MAX_CHANNELS is a 0xFF sentinel. Program caps user input at CHANNEL_13.
    /// </summary>
    enum Channel_e
    {
        CHANNEL_1 = 1,
        CHANNEL_2 = 2,
        CHANNEL_3 = 3,
        CHANNEL_4 = 4,
        CHANNEL_5 = 5,
        CHANNEL_6 = 6,
        CHANNEL_7 = 7,
        CHANNEL_8 = 8,
        CHANNEL_9 = 9,
        CHANNEL_10 = 10,
        CHANNEL_11 = 11,
        CHANNEL_12 = 12,
        CHANNEL_13 = 13,
        MAX_CHANNELS = 0xFF
    };


    /// <summary>
    /// Values run 1 to 6 consecutively, because only the first member is explicit.
    /// </summary>
    enum RadioCCAThreshold_e
    {
        SL_TX_INHIBIT_THRESHOLD_MIN = 1,        //!< Min CCA threshold value.
        SL_TX_INHIBIT_THRESHOLD_LOW,        //!< Low CCA threshold value.
        SL_TX_INHIBIT_THRESHOLD_DEFAULT,    //!< Default CCA threshold value.
        SL_TX_INHIBIT_THRESHOLD_MED,        //!< Med CCA threshold value.
        SL_TX_INHIBIT_THRESHOLD_HIGH,       //!< High CCA threshold value.
        SL_TX_INHIBIT_THRESHOLD_MAX,        //!< Max CCA threshold value.
    };

    //! preamble
    enum RadioPreamble_e
    {
        LONG_PREAMBLE_MODE = 0,
        SHORT_PREAMBLE_MODE = 1,
        MAX_NUM_PREAMBLE = 0xff
    };

    //! units of rates 
    enum RateIndex_e
    {
        // 802.11b rates
        RATE_1M = 1,
        RATE_2M,
        RATE_5_5M,
        RATE_11M,
        // 802.11g rates
        RATE_6M = 6,
        RATE_9M,
        RATE_12M,
        RATE_18M,
        RATE_24M,
        RATE_36M,
        RATE_48M,
        RATE_54M,
        // 802.11n rates
        RATE_MCS_0,
        RATE_MCS_1,
        RATE_MCS_2,
        RATE_MCS_3,
        RATE_MCS_4,
        RATE_MCS_5,
        RATE_MCS_6,
        RATE_MCS_7,
        MAX_NUM_RATES = 0xff
    };

    //! units of PN
    enum RadioDataPattern_e
    {
        ALL_0_PATTERN = 0,
        ALL_1_PATTERN = 1,
        INCREMENTAL_PATTERN = 2,
        DECREMENTAL_PATTERN = 3,
        PN9_PATTERN = 4,
        PN15_PATTERN = 5,
        PN23_PATTERN   =   6,
        MAX_NUM_PATTERN = 0xff
    };

}
