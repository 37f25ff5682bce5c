/*
 * Runs the command-line tool through Cli.Run with an argument string and compares the text it
 * returns. Receive tests pass the path from Cli.Air(RxAir) as the frames on the air, and every
 * expected count, average and histogram follows from that array. Transmit tests read the same file
 * back afterwards: an accepted transmission appears there as one line listing every parameter, so
 * options and defaults are checked exactly. An empty file shows that nothing was sent.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace RadioTool.Tests
{
    public class CliTests
    {
        const string Cc3120Versions = "0x00 (CC3120R)\n0x2211\n4.0.0.0.31.3.7.0.1.2.2.0.6\n3.0.1.60\n";

        // Five valid frames on channel 6 (data RSSI -40, -50, -90; management -58, -70), one FCS
        // error, two address mismatches, and a frame on another channel that must not count.
        internal static readonly string[] RxAir =
        {
            "6 1 -40 data", "6 6 -50 data", "6 14 -58 mgmt", "6 21 -90 data", "6 2 -70 mgmt",
            "6 1 -40 fcs", "6 1 -40 mismatch", "6 11 -60 mismatch", "3 1 -40 data",
        };

        [Fact]
        public void HelpListsUsageAndOptions()
        {
            // Help needs no -X target and must print without any ERROR line.
            string output = Cli.Run("-h");
            Assert.StartsWith("Usage: RadioToolCLI -X", output);
            Assert.Contains("-s, --cca_threshold=VALUE", output);
            Assert.Contains("-p, --report_percent", output);
            Assert.DoesNotContain("ERROR", output);
        }

        [Fact]
        public void InfoShowsProgramAndLibraryVersions()
        {
            string[] lines = Cli.Run("-i").Split('\n');
            Assert.Equal("RadioToolCLI  version:\t1.0.0.0", lines[0]);
            Assert.StartsWith("CC3120LibSPI  version:\t", lines[1]);
            Assert.StartsWith("CC3120LibUART version:\t", lines[2]);
            Assert.StartsWith("CC3220Lib     version:\t", lines[3]);
        }

        /// <summary>
        /// Plain -F prints bare values, while -v adds the connection messages and labels. The -X 2
        /// board prints an extra version line (1.4) before the MAC. The three targets' MACs differ
        /// only in the last byte (01, 02 via -X 1, 03).
        /// </summary>
        [Theory]
        [InlineData("-X 0 -F", Cc3120Versions + "02:00:3C:20:00:01\n")]
        [InlineData("-X 2 -P 3 -F", "0x11 (CC3220F)\n0x2211\n4.0.0.0.31.3.7.0.1.2.2.0.6\n3.0.1.60\n1.4\n02:00:3C:20:00:03\n")]
        [InlineData("-X 0 -F -v", "Connecting...\nConnected\nChip ID: 0x00 (CC3120R)\nROM Ver: 0x2211\nFW Ver:  4.0.0.0.31.3.7.0.1.2.2.0.6\nHost Driver Ver:3.0.1.60\nMAC Address: \t02:00:3C:20:00:01\n")]
        [InlineData("-X 2 -P 3 -B 921600 -F -v", "Connecting...\nConnected\nChip ID:        0x11 (CC3220F)\nROM Ver:        0x2211\nFW Ver:         4.0.0.0.31.3.7.0.1.2.2.0.6\nHost Driver Ver:3.0.1.60\nCC3220 App Ver: 1.4\nMAC Address: \t02:00:3C:20:00:03\n")]
        public void FirmwareShowsVersionsThenMac(string args, string expected)
        {
            Assert.Equal(expected, Cli.Run(args));
        }

        [Fact]
        public void MacShowsTheBoardsAddress()
        {
            Assert.Equal("02:00:3C:20:00:02\n", Cli.Run("-X 1 -P 7 -M"));
        }

        [Fact]
        public void RxReportsOnceAtTheEnd()
        {
            // One report is six lines: counts (valid, FCS error, address mismatch), average RSSI
            // (management, data), six RSSI bins, twenty rate bins, three times, then the finish
            // line. Only the valid channel-6 frames enter the averages: management (-58 + -70) / 2
            // = -64, data (-40 - 50 - 90) / 3 = -60.
            string[] lines = Cli.Run("-X 0 -R -c 6 -t 1", Cli.Air(RxAir)).TrimEnd('\n').Split('\n');
            Assert.Equal(6, lines.Length);
            Assert.Equal("5, 1, 2", lines[0]);
            Assert.Equal("-64, -60", lines[1]);
            // RSSI bins run from strongest to weakest: -40, -50, -58, -70 and -90 each land in a
            // different bin, which leaves the -72 to -79 bin empty.
            Assert.Equal("1, 1, 1, 1, 0, 1", lines[2]);
            Assert.Equal("1, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 1", lines[3]);
            // The third time is the second minus the first, so it is the elapsed span. For -t 1 it
            // must lie between 1,000,000 and 3,000,000.
            uint[] times = lines[4].Split(',').Select(t => uint.Parse(t.Trim())).ToArray();
            Assert.Equal(times[1] - times[0], times[2]);
            Assert.InRange(times[2], 1000000u, 3000000u);
            Assert.Equal("RX Finished: SUCCESS", lines[5]);
        }

        [Theory]
        [InlineData("", "1, 1, 1, 1, 0, 1", "1, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 1")]
        [InlineData("-p", "20.00, 20.00, 20.00, 20.00, 0.00, 20.00", "20.00, 20.00, 0.00, 0.00, 20.00, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, 20.00, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, 20.00")]
        public void RxReportsEveryPeriod(string percent, string rssi, string rate)
        {
            // -t 2 with -d 1 gives two five-line reports plus the finish line, and both reports
            // carry the same totals. With -p each bin shows its share of the five valid frames, so
            // one frame is 1 / 5 = 20.00.
            string[] lines = Cli.Run("-X 0 -R -c 6 -t 2 -d 1 " + percent, Cli.Air(RxAir)).TrimEnd('\n').Split('\n');
            Assert.Equal(2 * 5 + 1, lines.Length);
            for (int report = 0; report < 2; report++)
            {
                Assert.Equal("5, 1, 2", lines[5 * report]);
                Assert.Equal(rssi, lines[5 * report + 2]);
                Assert.Equal(rate, lines[5 * report + 3]);
            }
            Assert.Equal("RX Finished: SUCCESS", lines[10]);
        }

        [Fact]
        public void RxPercentagesWithoutValidPacketsStayZero()
        {
            // No air file is given, so nothing is received, and percentages must read 0.00 even
            // though the total is zero.
            string[] lines = Cli.Run("-X 0 -R -p").Split('\n');
            Assert.Equal("0, 0, 0", lines[0]);
            Assert.Equal("0.00, 0.00, 0.00, 0.00, 0.00, 0.00", lines[2]);
        }

        [Theory]
        [InlineData("-F", "ERROR: Invalid target device selection.")]
        [InlineData("-X 1 -F", "ERROR: port argument is not set or out of range.")]
        [InlineData("-X 0 -T -R", "ERROR: Conflicted TX and RX testing type selected. Testing abort.")]
        [InlineData("-X 0 -R -R", "ERROR: Duplicated TX or RX testing type selected. Testing abort.")]
        [InlineData("-X 0", "ERROR: No testing type selected. Testing abort.")]
        [InlineData("-X 0 -F --bogus", "ERROR: Unknown argument--bogus.")]
        public void ArgumentErrorsStopBeforeTheBoard(string args, string error)
        {
            // Every MAC shown by these tests starts with 02:00:3C, so its absence means the run
            // stopped before any board output.
            string output = Cli.Run(args);
            Assert.StartsWith(error, output);
            Assert.DoesNotContain("02:00:3C", output);
        }

        [Fact]
        public void PacketizedTxSendsEveryOption()
        {
            string air = Cli.Air();
            // One air line holds every option: -z mode, -c channel, -m rate, -g delay, -n amount,
            // -s CCA threshold and -a destination. -o and -k set the override and ack flags to 1.
            // Power, preamble, pattern and size keep 0, 0, 0 and 1400.
            string output = Cli.Run("-X 0 -T -z 2 -c 6 -m 6 -g 200 -n 10 -s 4 -o -k -a A1B2C3D4E5F6 -t 1", air);
            Assert.Equal("TX Finished: SUCCESS\n", output);
            Assert.Equal(new[] { "tx mode=2 power=0 channel=6 rate=6 preamble=0 pattern=0 size=1400 delay=200 amount=10 cca_override=1 cca_threshold=4 acks=1 dest=A1B2C3D4E5F6" },
                File.ReadAllLines(air));
        }

        [Fact]
        public void CwTxSendsToneOffsetAsPower()
        {
            string air = Cli.Air();
            // In mode 3 the -f tone offset (-5) reaches the power field, not the -w value 9.
            // Options left out fall back to defaults such as delay 100, CCA threshold 3 and
            // destination 0123456789AB.
            Cli.Run("-X 2 -P 4 -T -z 3 -w 9 -f -5 -e 1 -r 3 -l 24", air);
            Assert.Equal(new[] { "tx mode=3 power=-5 channel=1 rate=1 preamble=1 pattern=3 size=24 delay=100 amount=0 cca_override=0 cca_threshold=3 acks=0 dest=0123456789AB" },
                File.ReadAllLines(air));
        }

        [Theory]
        [InlineData("-a 0123456789AG", "ERROR: Incorrect MAC address format\n")]
        [InlineData("-a 0123456789", "ERROR: Incorrect MAC address format\n")]
        [InlineData("-w 16", "ERROR: power argument is not set or out of range.\n")]
        [InlineData("-z 3 -f 26", "ERROR: tone_offset argument is not set or out of range.\n")]
        [InlineData("-g 99", "ERROR: delay argument is not set or out of range.\n")]
        [InlineData("-m 5", "ERROR: Cannot start TX. Code: -2\nTX Finished: SUCCESS\n")]
        public void TxErrorsSendNothing(string args, string error)
        {
            string air = Cli.Air();
            // A MAC needs exactly twelve hex digits, and -w 16, -f 26 with -z 3 and a delay of 99
            // are out of range. Rate 5 is refused at start with code -2, yet the output still ends
            // with the finish line. In every case the air file stays empty.
            Assert.StartsWith(error, Cli.Run("-X 0 -T " + args, air));
            Assert.Empty(File.ReadAllLines(air));
        }
    }
}
