/*
 * Runs the radio test command line. Main parses the options, rejects leftover arguments, handles
 * help and info, and checks which test was selected. It then checks that the target's library is
 * present and validates the UART settings before connecting through GlobalReference. After
 * printing firmware and MAC details, it validates and runs either a timed TX test or a timed RX
 * test, and then disconnects. For TX, a BackgroundWorker runs StartTX while Main sleeps for the
 * duration, calls StopTX and waits on doneEvent, which the worker's completion handler signals.
 * For RX, reportRx prints statistics once at the end or on each tick of a System.Timers.Timer, and
 * it reads the static report_percent from that timer thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;

namespace RadioToolCLI
{
    using Mono.Options;
    class Program
    {

        /// <summary>
        /// MIN_TARGET and MAX_TARGET appear only in help text. The real target check is the switch
        /// on Product values in Main.
        /// </summary>
        private const sbyte MIN_TARGET = 0;  // Range of option: [MIN_TARGET, MAX_TARGET]
        private const sbyte MAX_TARGET = 2;
        /// <summary>
        /// With a minimum of 1, the default mPort of 0 fails the check, so UART targets must be
        /// given -P.
        /// </summary>
        private const uint MIN_COM_PORT = 1;
        private const uint MAX_COM_PORT = 255;
        private const uint MIN_BAUD_RATE = 1;
        /// <summary>
        /// This bound keeps a checked baud rate inside int range for the later (int)mBaud cast.
        /// </summary>
        private const uint MAX_BAUD_RATE = Int32.MaxValue;
        private const uint DEFAULT_BAUD_RATE = 115200;
        private const uint MIN_DURATION = 1;
        /// <summary>
        /// Capping at 65535 seconds keeps duration * 1000 inside int: 65535 * 1000 = 65,535,000 ms
        /// for Thread.Sleep.
        /// </summary>
        private const uint MAX_DURATION = UInt16.MaxValue;
        private const uint MIN_CHANNEL = 1;
        private const uint MAX_CHANNEL = (uint)Channel_e.CHANNEL_13;
        private const uint DEFAULT_CHANNEL = (uint)Channel_e.CHANNEL_1;
        private const RadioTxMode_e MIN_TX_TYPE = RadioTxMode_e.RADIO_TX_CONTINUOUS;
        private const RadioTxMode_e MAX_TX_TYPE = RadioTxMode_e.RADIO_TX_CW;
        private const RadioTxMode_e DEFAULT_TX_TYPE = RadioTxMode_e.RADIO_TX_CONTINUOUS;
        private const sbyte MIN_POWER = 0;
        /// <summary>
        /// Power is an attenuation: 0 gives the most output power and 15 the least.
        /// </summary>
        private const sbyte MAX_POWER = 15;
        private const sbyte DEFAULT_POWER = 0;
        /// <summary>
        /// In CW mode the tone offset, not the power, is passed on as the TX power argument.
        /// </summary>
        private const sbyte MIN_TONE = -25;
        private const sbyte MAX_TONE = 25;
        private const sbyte DEFAULT_TONE = 0;
        private const RateIndex_e MIN_MODULATION = RateIndex_e.RATE_1M;
        /// <summary>
        /// RATE_MCS_7 is 21 through implicit enum numbering, so the checked modulation range is 1
        /// to 21.
        /// </summary>
        private const RateIndex_e MAX_MODULATION = RateIndex_e.RATE_MCS_7;
        private const RateIndex_e DEFAULT_MODULATION = RateIndex_e.RATE_1M;
        private const byte MIN_PREAMBLE = 0;
        private const byte MAX_PREAMBLE = 1;
        private const byte DEFAULT_PREAMBLE = 0;
        private const RadioDataPattern_e MIN_PATTERN = RadioDataPattern_e.ALL_0_PATTERN;
        /// <summary>
        /// The range stops at DECREMENTAL_PATTERN (3), so the PN pattern values fail the check.
        /// </summary>
        private const RadioDataPattern_e MAX_PATTERN = RadioDataPattern_e.DECREMENTAL_PATTERN;
        private const RadioDataPattern_e DEFAULT_PATTERN = RadioDataPattern_e.ALL_0_PATTERN;
        private const UInt16 MIN_PACKET_SIZE = 24;
        private const UInt16 MAX_PACKET_SIZE = 1400;
        private const UInt16 DEFAULT_PACKET_SIZE = MAX_PACKET_SIZE;
        private const UInt32 MIN_DELAY = 100;
        private const UInt32 MAX_DELAY = 1000000;
        private const UInt32 DEFAULT_DELAY = 100;
        /// <summary>
        /// An amount of 0 stands for an unlimited number of packets, according to the help text.
        /// </summary>
        private const UInt32 MIN_AMOUNT = 0;
        private const UInt32 MAX_AMOUNT = 1000000;
        private const UInt32 DEFAULT_AMOUNT = 0;
        private const Boolean DEFAULT_OVERRIDE_CCA = false;
        private const RadioCCAThreshold_e MIN_CCA_THRESHOLD = RadioCCAThreshold_e.SL_TX_INHIBIT_THRESHOLD_MIN;
        private const RadioCCAThreshold_e MAX_CCA_THRESHOLD = RadioCCAThreshold_e.SL_TX_INHIBIT_THRESHOLD_MAX;
        private const RadioCCAThreshold_e DEFAULT_CCA_THRESHOLD = RadioCCAThreshold_e.SL_TX_INHIBIT_THRESHOLD_DEFAULT;
        private const Boolean DEFAULT_ENABLE_ACKS = false;
        /// <summary>
        /// The default goes through the same 12-hex-digit check as user input whenever TX is
        /// tested.
        /// </summary>
        private const String DEFAULT_MAC_ADDRESS = "0123456789AB";
        private const UInt32 MIN_REPORT_PERIOD = 0;
        /// <summary>
        /// The 65535 cap keeps report_period * 1000 inside int when it becomes the timer interval
        /// in milliseconds.
        /// </summary>
        private const UInt32 MAX_REPORT_PERIOD = UInt16.MaxValue;
        private const UInt32 DEFAULT_REPORT_PERIOD = 0;

        /// <summary>
        /// Any value above 0 switches output from bare values to labelled messages.
        /// </summary>
        static int verbosity = 0; // according to the number of -v.
        /// <summary>
        /// This is static because reportRx reads it, including from the timer's thread.
        /// </summary>
        static Boolean report_percent = false;

        /// <summary>
        /// These are static so the worker's completion handler can reach doneEvent and release
        /// Main.
        /// </summary>
        static BackgroundWorker RadioToolThread = null;
        static AutoResetEvent doneEvent = null;

        /// <summary>
        /// The option callbacks set these flags during parsing. TestingDUPLICATED records a second
        /// -T or a second -R.
        /// </summary>
        class TestingType
        {
            public Boolean TestingMac;
            public Boolean TestingFirmware;
            public Boolean TestingTX;
            public Boolean TestingRX;
            public Boolean TestingDUPLICATED;

            public TestingType()
            {
                TestingMac = TestingFirmware = TestingTX = TestingRX = TestingDUPLICATED = false;
            }
        }

        public static void Main(string[] args)
        {
            // Statics persist for the life of the process, so Main resets them before parsing.
            verbosity = 0;
            Boolean show_help = false;
            Boolean show_info = false;
            // -1 is not a Product value, so if -X is omitted the target switch falls to its
            // invalid-target error.
            sbyte mTarget = -1;
            uint mPort = 0;
            uint mBaud = DEFAULT_BAUD_RATE;
            TestingType mTestingType = new TestingType();
            // If -t is not given, the duration defaults to MIN_DURATION, which is 1 second.
            uint duration = MIN_DURATION;
            uint channel = DEFAULT_CHANNEL;
            RadioTxMode_e tx_type = DEFAULT_TX_TYPE;
            sbyte power = DEFAULT_POWER;
            sbyte tone = DEFAULT_TONE;
            RateIndex_e modulation = DEFAULT_MODULATION;
            byte preamble = DEFAULT_PREAMBLE;
            RadioDataPattern_e pattern = DEFAULT_PATTERN;
            UInt16 packet_size = DEFAULT_PACKET_SIZE;
            UInt32 delay = DEFAULT_DELAY;
            UInt32 amount = DEFAULT_AMOUNT;
            Boolean cca_override = DEFAULT_OVERRIDE_CCA;
            RadioCCAThreshold_e cca_threshold = DEFAULT_CCA_THRESHOLD;
            Boolean enable_acks = DEFAULT_ENABLE_ACKS;
            String dest_mac = DEFAULT_MAC_ADDRESS;
            int report_period = (int)DEFAULT_REPORT_PERIOD;
            report_percent = false;

            // A bare string in the set is a section header in the generated help. Each tuple holds
            // option names separated by |, a description and a callback.
            var p = new OptionSet()
            {
                "Miscellaneous:",
                { "h|help", "Shows this message", v => show_help = v != null },
                { "i|info", "Shows RadioToolCLI and radio tool library version and information.", v => show_info = v != null }
            };
            // Each occurrence of -v raises verbosity by one.
            p.Add("v", "increase debug message verbosity", v => {  if (v != null) ++verbosity; });
            p.Add("\nDevice Connection:");
            // A trailing = means the option needs a value. The typed Add converts the text, and a
            // failed conversion surfaces as an OptionException from Parse.
            p.Add<sbyte>("X|target=", $"The {{TARGET}} testing device. 0:CC3120 SPI, 1:CC3120 UART, 2:CC3220 UART. REQUIRED. Range: [{MIN_TARGET}, {MAX_TARGET}]. Default: 1", v => mTarget = v);
            p.Add<UInt32>("P|port=", $"The port number of the target testing platform.\nRequired for UART connections. Range: [0, {MAX_COM_PORT}].", v => mPort = v);
            p.Add<UInt32>("B|baud_rate=", "The {BAUD RATE} of the target COM port.\nRequired for UART connections. Range: [0, Int32.MaxValue].", v => mBaud = v);
            p.Add("M|mac", "Returns the MAC address", v => mTestingType.TestingMac = v != null);
            p.Add("F|firmware", "Returns the firmware version and CC3220 application version (if applicable) in the following order:\nChip ID, ROM version, Firmware version, Host Driver version, CC3220 App version, MAC address.", v => mTestingType.TestingFirmware = v != null);
            p.Add("\nCommon for TX and RX:");
            p.Add<UInt32>("t|duration=", $"RX/TX Testing {{DURATION}} in seconds for -T and -R options. Range: [{MIN_DURATION}, {MAX_DURATION}]. Default: {MIN_DURATION}", v => duration = v);
            p.Add<UInt32>("c|channel=", $"RX/TX Testing {{CHANNEL}}  for -T and -R options. Range: [{MIN_CHANNEL}, {MAX_CHANNEL}]. Default: {DEFAULT_CHANNEL}", v => channel = v);
            p.Add("\nTX (Transmission):");
            // The first -T only sets TestingTX. A second -T finds it already set and marks a
            // duplicate, which Main rejects later.
            p.Add("T|tx", "TX testing for Continuous or Packetized.", v => { if (mTestingType.TestingTX) mTestingType.TestingDUPLICATED = true; mTestingType.TestingTX = true; });
            p.Add<RadioTxMode_e>("z|tx_type=", $"TX Testing {{TX_TYPE}}. 1:Continuous, 2:Packetized, 3:CW. 'tone_offset' option can be used if and only if CW is chosen. Range: [{(int)MIN_TX_TYPE}, {(int)MAX_TX_TYPE}]. Default: {(int)DEFAULT_TX_TYPE}.", v => tx_type = v);
            p.Add<sbyte>("w|power=", $"TX {{POWER}} attenuation for Continuous and Packetized testing. 0 being the maximum power and 15 being the minimum power.Range: [{MIN_POWER}, {MAX_POWER}]. Default: {DEFAULT_POWER}", v => power = v);
            // For example, -f 4 gives a tone at 4 * 312.5 kHz = 1.25 MHz, and -f -4 gives one at
            // -1.25 MHz.
            p.Add<sbyte>("f|tone_offset=", $"TX {{TONE_OFFSET}} for CW testing only. A value of N means tone at offset N*312.5kHz.\nRange: [{MIN_TONE}, {MAX_TONE}]. Default: {DEFAULT_TONE}", v => tone = v);
            // The names m, rate and modulation all set the same variable.
            p.Add<RateIndex_e>("m|rate=|modulation=", $"TX Testing rate (with the corresponding {{MODULATION}}). Range: [{(int)MIN_MODULATION}, 20]. Default: {(int)MIN_MODULATION} (1Mbps DSSS).\n{(int)RateIndex_e.RATE_1M}: 1 Mbps (DSSS)\n{(int)RateIndex_e.RATE_2M}: 2 Mbps (DSSS)\n{(int)RateIndex_e.RATE_5_5M}: 5.5 Mbps (CCK)\n{(int)RateIndex_e.RATE_11M}: 11 Mbps (CCK)\n5: NOT SUPPORTED\n{(int)RateIndex_e.RATE_6M}: 6 Mbps (OFDM)\n{(int)RateIndex_e.RATE_9M}: 9 Mbps (OFDM)\n{(int)RateIndex_e.RATE_12M}: 12 Mbps (OFDM)\n{(int)RateIndex_e.RATE_18M}: 18 Mbps (OFDM)\n{(int)RateIndex_e.RATE_24M}: 24 Mbps (OFDM)\n{(int)RateIndex_e.RATE_36M}: 36 Mbps (OFDM)\n{(int)RateIndex_e.RATE_48M}: 48 Mbps (OFDM)\n{(int)RateIndex_e.RATE_54M}: 54 Mbps (OFDM)\n{(int)RateIndex_e.RATE_MCS_0}: MCS 0\n{(int)RateIndex_e.RATE_MCS_1}: MCS 1\n{(int)RateIndex_e.RATE_MCS_2}: MCS 2\n{(int)RateIndex_e.RATE_MCS_3}: MCS 3\n{(int)RateIndex_e.RATE_MCS_4}: MCS 4\n{(int)RateIndex_e.RATE_MCS_5}: MCS 5\n{(int)RateIndex_e.RATE_MCS_6}: MCS 6\n{(int)RateIndex_e.RATE_MCS_7}: MCS 7\n", v => modulation = v);
            p.Add<byte>("e|preamble=", $"TX preamble for 802.11 rates ONLY. Long:{(byte)RadioPreamble_e.LONG_PREAMBLE_MODE}, Short:{(byte)RadioPreamble_e.SHORT_PREAMBLE_MODE}. Default: Long", v => preamble = v);
            p.Add<RadioDataPattern_e>("r|pattern=", $"TX data pattern. See the following for the complete list. Default: {(int)MIN_PATTERN} (All 0)\n{(int)RadioDataPattern_e.ALL_0_PATTERN}: All 0\n{(int)RadioDataPattern_e.ALL_1_PATTERN}: All 1\n{(int)RadioDataPattern_e.INCREMENTAL_PATTERN}: Incremental\n{(int)RadioDataPattern_e.DECREMENTAL_PATTERN}: Decremental\n", v => pattern = v);
            p.Add<UInt16>("l|packet_size=", $"TX Testing packet {{SIZE}}. Range: [{MIN_PACKET_SIZE}, {MAX_PACKET_SIZE}]. Default: {DEFAULT_PACKET_SIZE}\n", v => packet_size = v);
            p.Add<UInt32>("g|delay=", $"TX delay in between packets in milliseconds. Packetized TX only. Range:[{MIN_DELAY}, 1,000,000]. Default: {DEFAULT_DELAY}", v => delay = v);
            p.Add<UInt32>("n|amount=", $"TX maximum number of packets. Continuous & Packetized only. Range:[{MIN_AMOUNT}, 1,000,000]. 0 for infinite amount. Default: {DEFAULT_AMOUNT}", v => amount = v);
            p.Add("o|cca_override", "TX CCA override enable. Default: non-overriding.", v => cca_override = v != null);
            p.Add<RadioCCAThreshold_e>("s|cca_threshold=", $"TX CCA threshold value. The channel is considered as occupied when signal strength is above this setting. Default: {(int)DEFAULT_CCA_THRESHOLD} (MED, -68dBm)\n0: MIN (-88dBm)1: LOW (-78dBm)2: DEFAULT (-68dBm)3: MED (-58dBm)4: HIGH (-48dBm)5: MAX (-38dBm)", v => cca_threshold = v);
            // The MAC is kept as raw text here, and it is validated and converted only on the TX
            // path.
            p.Add("a|dest_mac=", "TX destination {MAC} address WITHOUT colons. For example, if the MAC address is 01:23:45:67:89:AB, enter 0123456789AB instead. Case insensitive. Default: 01:23:45:67:89:AB", v => dest_mac = v);
            p.Add("k|enable_acks", "TX ACKs enabling. Default: disabled.", v => enable_acks = v != null);
            p.Add("\nRX (Reception):");
            // Duplicate detection works the same way as for -T.
            p.Add("R|rx", "RX testing and retrieves statistics. The statistics will be shown as:\n1st line: <# valid packets>, <# FCS error packets>, <# address mismatch packets>\n2nd line: <Average RSSI in management frame>, <Average RSSI in other frames>\n3rd line: RSSI historgram. <greater than -48dBm>, <-48dBm to -55dBm>, <-56dBm to -63dBm>, <-64dBm to -71dBm>, <-72dBm to -79dBm>, <less than -79dBm>\n4th line: Rate historgram, lowest to highest. The list order is identical to the rate/modulation option.\n5th line: Timestamps in micro-seconds: Starting time, Stats collecting time, Elapse", v => { if (mTestingType.TestingRX) mTestingType.TestingDUPLICATED = true; mTestingType.TestingRX = true; });
            // The period is parsed as int, so the int overload of CheckNumberField checks it.
            p.Add<int>("d|report_period=", $"RX statistics reporting period, every {{N}} seconds. If set to 0, RX statistics will only report at the end.\nRange: [{MIN_REPORT_PERIOD}, {MAX_REPORT_PERIOD}]. Default: {DEFAULT_REPORT_PERIOD}", v => report_period = v);
            p.Add("p|report_percent", $"Report RX histogram in percentage format. If not set, default is in amount of packets.", v => report_percent = v != null);

            List<string> extra;
            try
            {
                // parse the option
                extra = p.Parse(args);
            }
            catch (OptionException e)
            {
                Console.Write("ERROR: ");
                Console.WriteLine(e.Message);
                Console.WriteLine("Try `RadioToolCLI --help' for more information.");
                return;
            }

            // For example, the leftovers "foo bar" print "ERROR: Unknown arguments foo, bar."
            if (extra.Count > 0)
            {
                if (extra.Count > 1)
                    Console.Write("ERROR: Unknown arguments");
                else
                    Console.Write("ERROR: Unknown argument");

                Boolean afterFirst = false;
                foreach (string a in extra)
                {
                    if (afterFirst)
                        Console.Write(", ");
                    Console.Write(a);
                    afterFirst = true;
                }
                Console.WriteLine(".");
                Console.WriteLine("Try `RadioToolCLI --help' for more information.");
                return;
            }

            // Help wins over info and over all later validation, so -h works even without -X.
            if (show_help)
            {
                ShowHelp(p);
                return;
            }

            if (show_info)
            {
                ShowInfo();
                return;
            }

            // The conflict check comes before the duplicate check, so -T -R -R reports a conflict,
            // not a duplicate.
            if (mTestingType.TestingTX && mTestingType.TestingRX)
            {
                Console.WriteLine("ERROR: Conflicted TX and RX testing type selected. Testing abort.");
                return;
            }
            else if (mTestingType.TestingDUPLICATED)
            {
                Console.WriteLine("ERROR: Duplicated TX or RX testing type selected. Testing abort.");
                return;
            }
            else if (!(mTestingType.TestingTX || mTestingType.TestingRX || mTestingType.TestingFirmware || mTestingType.TestingMac))
            {
                Console.WriteLine("ERROR: No testing type selected. Testing abort.");
                return;
            }

            // CheckDLLFile reports which target libraries are present, and each case below needs
            // its own library.
            DLLInfo dllInfo = GlobalReference.CheckDLLFile();
            Boolean destroy = false;
            String destroyMsg = "";
            // The cases compare mTarget with Product values cast to sbyte. Any other value,
            // including the -1 default, reaches default.
            switch (mTarget)
            {
                case (sbyte)Product.CC3120SPI:
                    GlobalReference.MyCurrentDevice.product = Product.CC3120SPI;
                    if (!dllInfo.Lib3120SPIExist)
                    {
                        destroy = true;
                        destroyMsg = "ERROR: Cannot find CC3120LibSPI.dll";
                    }
                    break;
                case (sbyte)Product.CC3120UART:
                    GlobalReference.MyCurrentDevice.product = Product.CC3120UART;
                    if (!dllInfo.Lib3120UARTExist)
                    {
                        destroy = true;
                        destroyMsg = "ERROR: Cannot find CC3120LibUART.dll";
                    }
                    break;
                case (sbyte)Product.CC3220:
                    GlobalReference.MyCurrentDevice.product = Product.CC3220;
                    if (!dllInfo.Lib3220Exist)
                    {
                        destroy = true;
                        destroyMsg = "ERROR: Cannot find CC3220Lib.dll";
                    }
                    break;
                default:
                    destroy = true;
                    destroyMsg = "ERROR: Invalid target device selection.\nTry `RadioToolCLI --help' for more information.";
                    break;
            }

            // Every failure in the switch ends here with its own message and no connection
            // attempt.
            if (destroy)
            {
                Console.WriteLine(destroyMsg);
                return;
            }

            // The CC3120 SPI target skips the port and baud checks. Its unchecked port and baud
            // values are still stored below.
            if (mTarget != (byte)Product.CC3120SPI)
            {
                try
                {
                    CheckNumberField(mPort, "port", MIN_COM_PORT, MAX_COM_PORT);
                    CheckNumberField(mBaud, "baud rate", MIN_BAUD_RATE, MAX_BAUD_RATE);
                }
                catch (Exception x)
                {
                    Console.WriteLine(x.Message);
                    return;
                }
            }

            // The settings go into the shared device record before ConnectDevice is called.
            GlobalReference.MyCurrentDevice.port = (int)mPort;
            GlobalReference.MyCurrentDevice.baud = (int)mBaud;
            if (verbosity > 0) Console.WriteLine("Connecting...");
            // A nonzero return means failure, and DisconnectDevice is still called before exiting.
            if (GlobalReference.ConnectDevice() != 0)
            {
                GlobalReference.DisconnectDevice();
                Console.WriteLine("ERROR: Cannot connect to device. Please check the port number and your connection.");
                return;
            }
            if (verbosity > 0) Console.WriteLine("Connected");

            // The version fields printed below are read after getDeviceVersion has been called.
            if (mTestingType.TestingFirmware)
            {
                GlobalReference.getDeviceVersion();
                if (verbosity > 0)
                {
                    String addSpace = "";
                    // For CC3220, seven spaces widen each 9-character label to 16, matching the
                    // 16-character "CC3220 App Ver: " label printed next.
                    if (mTarget == (byte)Product.CC3220)
                        addSpace = "       ";
                    Console.WriteLine($"Chip ID: {addSpace}{GlobalReference.MyCurrentDevice.ChipId}\nROM Ver: {addSpace}{GlobalReference.MyCurrentDevice.RomVer}\nFW Ver:  {addSpace}{GlobalReference.MyCurrentDevice.NwpVer}.{GlobalReference.MyCurrentDevice.FwVer}.{GlobalReference.MyCurrentDevice.PhyVer}\nHost Driver Ver:{GlobalReference.MyCurrentDevice.HostDriverVer}");
                }
                else
                {
                    // Without -v the values print one per line, and the firmware version is joined
                    // as NwpVer.FwVer.PhyVer.
                    Console.WriteLine($"{GlobalReference.MyCurrentDevice.ChipId}\n{GlobalReference.MyCurrentDevice.RomVer}\n{GlobalReference.MyCurrentDevice.NwpVer}.{GlobalReference.MyCurrentDevice.FwVer}.{GlobalReference.MyCurrentDevice.PhyVer}\n{GlobalReference.MyCurrentDevice.HostDriverVer}");
                }
                if (mTarget == (sbyte)Product.CC3220)
                {
                    if (verbosity > 0) Console.Write("CC3220 App Ver: ");
                    Console.WriteLine(GlobalReference.MyCurrentDevice.CC3220AppVer);
                }
                // Asking for firmware also prints the MAC, which the -F help lists as the last
                // item.
                mTestingType.TestingMac = true;
            }

            if (mTestingType.TestingMac)
            {
                if (verbosity > 0) Console.Write("MAC Address: \t");
                Console.WriteLine(GlobalReference.getMacAddress());
            }


            // The casts do not check range. Validation of the original values comes next.
            Channel_e mChannel = (Channel_e)channel;
            sbyte mPower = power;
            RadioPreamble_e mPreamble = (RadioPreamble_e)preamble;
            // Convert.ToByte turns true into 1 and false into 0.
            byte mCca_override = Convert.ToByte(cca_override);
            byte mEnable_acks = Convert.ToByte(enable_acks);
            byte[] mDest_mac = new byte[6];


            try
            {
                // Validate inputs
                CheckNumberField(duration, "duration", MIN_DURATION, MAX_DURATION);
                CheckNumberField(channel, "channel", MIN_CHANNEL, MAX_CHANNEL);
                if (mTestingType.TestingTX)
                {
                    // The enums are cast to int so that the int overload of CheckNumberField
                    // handles them.
                    CheckNumberField((int)tx_type, "tx_type", (int)MIN_TX_TYPE, (int)MAX_TX_TYPE);
                    CheckNumberField((int)modulation, "modulation", (int)MIN_MODULATION, (int)MAX_MODULATION);
                    // For CW, the checked tone replaces the power value, and the power option is
                    // not range-checked.
                    if (tx_type == RadioTxMode_e.RADIO_TX_CW)
                    {
                        CheckNumberField(tone, "tone_offset", MIN_TONE, MAX_TONE);
                        mPower = tone;
                    }
                    else
                        CheckNumberField(power, "power", MIN_POWER, MAX_POWER);

                    // Packet size, preamble, pattern, amount and delay are checked whatever the TX
                    // type.
                    CheckNumberField(packet_size, "packet_size", MIN_PACKET_SIZE, MAX_PACKET_SIZE);
                    CheckNumberField(preamble, "preamble", MIN_PREAMBLE, MAX_PREAMBLE);
                    CheckNumberField((int)pattern, "pattern", (int)MIN_PATTERN, (int)MAX_PATTERN);
                    CheckNumberField(amount, "amount", MIN_AMOUNT, MAX_AMOUNT);
                    CheckNumberField(delay, "delay", MIN_DELAY, MAX_DELAY);
                    // For example, "0123456789ab" passes, while "01:23:45:67:89:AB" fails on its
                    // colons and "0123" fails the length test.
                    Regex validMacChar = new Regex("^[a-fA-F0-9]*$");
                    if (!validMacChar.IsMatch(dest_mac) || (dest_mac.Length != 12))
                    {
                        throw new Exception("ERROR: Incorrect MAC address format");
                    }
                    mDest_mac = GlobalReference.StringToByteArray(dest_mac);

                }
                else if (mTestingType.TestingRX)
                {
                    // RX checks only the report period, and the TX-only options are ignored.
                    CheckNumberField(report_period, "report_period", (int)MIN_REPORT_PERIOD, (int)MAX_REPORT_PERIOD);
                }

                // Do RX/TX test
                if (mTestingType.TestingTX)
                {
                    // All TX settings travel to the worker as one argument object.
                    TxArgPack tpk = new TxArgPack(tx_type, mPower, mChannel, modulation, mPreamble, pattern, packet_size, 
                                                  delay, amount, mCca_override, cca_threshold, mEnable_acks, mDest_mac);
                    // The event is created before the worker starts, so the completion handler
                    // always has it to set.
                    doneEvent = new AutoResetEvent(false);
                    RadioToolThread = new BackgroundWorker {
                        WorkerReportsProgress = true,
                        WorkerSupportsCancellation = true
                    };
                    RadioToolThread.DoWork += t_Tx_DoWork;
                    RadioToolThread.RunWorkerCompleted += t_Tx_RunWorkerCompleted;

                    if (verbosity > 0)
                        Console.WriteLine($"TX Testing Started. The program will last {duration} second(s) as specified in the duration field.");
                    // DoWork runs on a pool thread. For example, with -t 10 the main thread sleeps
                    // 10,000 ms before stopping TX.
                    RadioToolThread.RunWorkerAsync(tpk);

                    Thread.Sleep((int)duration * 1000);
                    GlobalReference.StopTX(tx_type);
                    // A console program has no synchronization context, so RunWorkerCompleted is
                    // raised on a pool thread. It can then set doneEvent while Main blocks here.
                    doneEvent.WaitOne();

                    Console.WriteLine("TX Finished: SUCCESS");

                }
                else if (mTestingType.TestingRX)
                {
                    if (verbosity > 0)
                        Console.WriteLine("RX Testing Started");

                    // A nonzero code is thrown as an exception. The catch below prints it, and the
                    // device is still disconnected.
                    int errorCode = GlobalReference.StartRX((Channel_e)channel);
                    if (errorCode != 0)
                        throw new Exception("ERROR: Cannot start RX. Code: " + errorCode);

                    System.Timers.Timer reportRxTimer = null;
                    if (report_period != 0)
                    {
                        if (verbosity > 0)
                            Console.WriteLine($"RX Testing Started. The program will last {duration} second(s) and report every {report_period} second(s).");
                        // The interval is in milliseconds. With -d 5 -t 12, ticks fire at 5 s and
                        // 10 s, giving two reports. This branch runs only when the period is
                        // nonzero, so the timer never gets a zero interval.
                        reportRxTimer = new System.Timers.Timer(report_period * 1000);
                        reportRxTimer.Elapsed += OnRxTickEvent;
                        // Elapsed runs on a pool thread, so reportRx can run while the main thread
                        // sleeps.
                        reportRxTimer.Start();
                        Thread.Sleep((int)duration * 1000);
                    }
                    else
                    {
                        if (verbosity > 0)
                            Console.WriteLine($"RX Testing Started. The program will last {duration} second(s) and report after time's up.");
                        Thread.Sleep((int)duration * 1000);
                        reportRx();
                    }

                    if (report_period != 0)
                    {
                        // The first pause lets a tick due at the end of the duration fire before
                        // Stop. The second gives a running report time to finish before StopRX.
                        Thread.Sleep(500);
                        reportRxTimer.Stop();
                        Thread.Sleep(500);
                    }

                    GlobalReference.StopRX();

                    Console.WriteLine("RX Finished: SUCCESS");
                }
            }
            catch (Exception x)
            {
                // Validation and RX start failures are built with messages that already begin with
                // "ERROR:".
                Console.WriteLine(x.Message);
            }

            // Both the successful path and the caught-error path reach this disconnect.
            GlobalReference.DisconnectDevice();

        }

        /// <summary>
        /// The usage lines are followed by the descriptions and section headers that OptionSet
        /// generates.
        /// </summary>
        static void ShowHelp(OptionSet p)
        {

            Console.WriteLine("Usage: RadioToolCLI -X [-P=port] [-B=baud] [-M] [-F] [-T|-R]");
            Console.WriteLine("       RadioToolCLI [-h|--help] [-i|--info]");
            Console.WriteLine();
            Console.WriteLine("Options:");
            p.WriteOptionDescriptions(Console.Out);
            Console.WriteLine();

            Console.WriteLine("Please contact Northwind Radio for any question with regards to this program.");
        }

        /// <summary>
        /// The versions come from the library check and need no device connection.
        /// </summary>
        static void ShowInfo()
        {
            DLLInfo dllInfo = GlobalReference.CheckDLLFile();

            Console.WriteLine("RadioToolCLI  version:\t" + GlobalReference.GetAssemblyVersion());
            Console.WriteLine("CC3120LibSPI  version:\t" + dllInfo.Lib3120Version);
            Console.WriteLine("CC3120LibUART version:\t" + dllInfo.Lib3120UARTVersion);
            Console.WriteLine("CC3220Lib     version:\t" + dllInfo.Lib3220Version);
        }

        /// <summary>
        /// Callers ignore the return value. Only the thrown exception, caught in Main, marks a
        /// failure.
        /// </summary>
        static Boolean CheckNumberField(int field, String name, int min, int max)
        {
            if ((field < min) || (field > max))
                throw new Exception($"ERROR: {name} argument is not set or out of range.\nTry `RadioToolCLI --help' for more information.");
            else
                return true;
        }

        /// <summary>
        /// This overload serves uint fields with uint bounds, such as duration, port and amount.
        /// Signed values such as tone cannot convert to uint, so they use the int overload.
        /// </summary>
        static Boolean CheckNumberField(UInt32 field, String name, UInt32 min, UInt32 max)
        {
            if ((field < min) || (field > max))
                throw new Exception($"ERROR: {name} argument is not set or out of range.\nTry `RadioToolCLI --help' for more information.");
            else
                return false;
        }

        private static void t_Tx_DoWork(object sender, DoWorkEventArgs e)
        {
            // StartTX's int return code becomes the worker's Result, which the completion handler
            // reads.
            e.Result = GlobalReference.StartTX((TxArgPack)e.Argument);
        }

        private static void t_Tx_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A nonzero code is printed here, on the completion thread.
            int errorCode = (int)e.Result;
            if (errorCode != 0)
                Console.WriteLine($"ERROR: Cannot start TX. Code: {errorCode}");
            // Setting the event releases Main's WaitOne after StopTX.
            doneEvent.Set();
        }

        /// <summary>
        /// The timer's Elapsed handler prints one statistics report per tick.
        /// </summary>
        private static void OnRxTickEvent(Object source, ElapsedEventArgs e)
        {
            reportRx();
        }

        private static void reportRx()
        {
            // Each report fetches fresh statistics into a new result object. The five lines follow
            // the order described in the -R help.
            RxStopResult rxResult = new RxStopResult();
            rxResult.errorCode = GlobalReference.GetStats(rxResult.RxStats);
            // On failure only the error code is printed, and this report is skipped.
            if (rxResult.errorCode != 0)
            {
                Console.WriteLine($"ERROR: Cannot get RX statistics. Code: {rxResult.errorCode}");
                return;
            }
            Console.WriteLine("{0}, {1}, {2}", rxResult.RxStats.ReceivedValidPacketsNumber, rxResult.RxStats.ReceivedFcsErrorPacketsNumber, rxResult.RxStats.ReceivedAddressMismatchPacketsNumber);
            Console.WriteLine("{0}, {1}", rxResult.RxStats.AvarageMgMntRssi, rxResult.RxStats.AvarageDataCtrlRssi);
            if (report_percent)
            {
                UInt32 packets = 0;
                // A divisor of 1 when no valid packets arrived avoids dividing by zero, so each
                // percentage is then just bin * 100.
                if (rxResult.RxStats.ReceivedValidPacketsNumber != 0)
                    packets = rxResult.RxStats.ReceivedValidPacketsNumber;
                else
                    packets = 1;

                // Casting to Single before dividing avoids integer division. For example, a bin of
                // 50 with 250 valid packets gives 50 / 250 * 100 = 20.00, where integer math would
                // give 0.
                Console.Write("{0:n2}", (Single)rxResult.RxStats.RssiHistogram[0] / packets * 100);
                for (int i = 1; i < rxResult.RxStats.RssiHistogram.Length; i++)
                {
                    Console.Write(", " + ((Single)rxResult.RxStats.RssiHistogram[i] / packets * 100).ToString("n2"));
                }
                Console.WriteLine();
                // Rate bins are also expressed as a share of valid packets.
                Console.Write("{0:n2}", (Single)rxResult.RxStats.RateHistogram[0] / packets * 100);
                for (int i = 1; i < rxResult.RxStats.RateHistogram.Length; i++)
                {
                    Console.Write(", " + ((Single)rxResult.RxStats.RateHistogram[i] / packets * 100).ToString("n2"));
                }
                Console.WriteLine();
            }
            else
            {
                // Without -p the raw packet counts print, separated by commas.
                Console.Write("{0}", rxResult.RxStats.RssiHistogram[0]);
                for (int i = 1; i < rxResult.RxStats.RssiHistogram.Length; i++)
                {
                    Console.Write(", " + rxResult.RxStats.RssiHistogram[i]);
                }
                Console.WriteLine();
                Console.Write("{0}", rxResult.RxStats.RateHistogram[0]);
                for (int i = 1; i < rxResult.RxStats.RateHistogram.Length; i++)
                {
                    Console.Write(", " + rxResult.RxStats.RateHistogram[i]);
                }
                Console.WriteLine();
            }
            // The elapsed time is GetTimeStamp minus StartTimeStamp. For example, 6,000,000 and
            // 1,000,000 microseconds give 5,000,000.
            Console.WriteLine("{0}, {1}, {2}", rxResult.RxStats.StartTimeStamp, rxResult.RxStats.GetTimeStamp, rxResult.RxStats.GetTimeStamp - rxResult.RxStats.StartTimeStamp);
        }
    }
}
