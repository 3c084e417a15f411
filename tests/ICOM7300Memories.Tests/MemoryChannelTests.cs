/*
 * Checks MemoryChannel and MemoryChannelFile without a form: saving and loading a channel list,
 * correcting CSV values, converting to and from the radio's byte form, rounding MHz to hertz, and
 * writing CSV numbers the same way in any culture. Channel builds a channel from an 18-field CSV
 * line and is shared with GridTests.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ICOM7300Memories.Tests
{
    public class MemoryChannelTests
    {
        internal static MemoryChannel Channel(int number, string name, int frequency = 7100000)
        {
            // Receive and split frequency both get the given frequency, and the result passes the
            // CSV checks unchanged, as the round trip of FIVE below shows.
            return new MemoryChannel(number + ",False,OFF," + frequency + ",USB,FILTER_2,False,TONE,88.5,67.0," + frequency +
                ",USB,FILTER_2,False,OFF,67.0,67.0," + name);
        }

        [Fact]
        public void SaveThenLoadPutsChannelsInPlaceAndFillsTo99()
        {
            string path = Path.GetTempFileName();
            MemoryChannelFile.Save(path, new List<MemoryChannel>
            {
                Channel(5, "FIVE"), Channel(2, "TWO"), Channel(5, "DUPLICATE"), Channel(0, "NO NUMBER"), Channel(4, "FOUR"),
            });
            Assert.StartsWith("channelNumber,split,selectMemoryScan,frequency,", File.ReadLines(path).First());

            // Load places each channel under its own number. FIVE keeps 5, while the later
            // duplicate 5 and the unnumbered 0 go to the lowest free numbers, 1 and 3, and
            // channels 6 to 99 come back empty.
            List<MemoryChannel> loaded = MemoryChannelFile.Load(path);

            Assert.Equal(99, loaded.Count);
            Assert.Equal(Enumerable.Range(1, 99), loaded.Select(c => (int)c.channelNumber));
            Assert.Equal(new[] { "DUPLICATE", "TWO", "NO NUMBER", "FOUR", "FIVE" }, loaded.Take(5).Select(c => c.memoryName));
            Assert.All(loaded.Skip(5), c => Assert.True(c.isEmpty));
            // The placed channel reads back field for field as it was written.
            Assert.Equal(Channel(5, "FIVE").ToCSV(), loaded[4].ToCSV());
        }

        [Fact]
        public void SavingToAFolderThatIsNotThereGivesTheProgramsError()
        {
            // Throws requires this exact type, so a missing folder must surface as the program's
            // own exception and not as an IO exception.
            Assert.Throws<ICOM7300Exception>(() => MemoryChannelFile.Save("/nonexistent/x.mem", new List<MemoryChannel>()));
        }

        [Fact]
        public void CsvValuesOutsideTheRulesAreCorrected()
        {
            MemoryChannel channel = new MemoryChannel("150,yes,SELECT_9,80000000,XX,FILTER_1,False,TSQL,127.0,88.5,50,AM,FILTER_1,False,OFF,67.0,67.0,Caf\u00e9\tName, with comma");

            // Channel number 150 lies outside 1 to 99 and becomes 0, "yes" is not a boolean and
            // reads as false, and other bad values fall back: SELECT_9 to OFF, both 80000000 Hz
            // and 50 Hz to 30000 Hz, and tone 127.0 to 67.0.
            Assert.Equal(0, channel.channelNumber);
            Assert.False(channel.split);
            Assert.Equal(MemoryChannel.SelectMemoryScanSetting.OFF, channel.select);
            Assert.Equal(30000, channel.frequency);
            Assert.Equal(MemoryChannel.OperatingMode.AM, channel.operatingMode);
            Assert.Equal(67.0f, channel.repeaterToneFrequency);
            Assert.Equal(88.5f, channel.toneSquelchFrequency);
            Assert.Equal(30000, channel.splitFrequency);
            // The name is the rest of the line after the seventeenth comma. The result matches
            // cutting it to its first ten characters, "Café", a tab and "Name,", and then dropping
            // the é and the tab.
            Assert.Equal("CafName,", channel.memoryName);
            Assert.False(channel.isEmpty);
            // A line with frequency 0 and an empty name is an empty channel, while the corrected
            // line above is not.
            Assert.True(new MemoryChannel("3,False,OFF,0,AM,FILTER_1,False,OFF,67.0,67.0,0,AM,FILTER_1,False,OFF,67.0,67.0,").isEmpty);
        }

        [Fact]
        public void RadioBytesAndTheChannelAgree()
        {
            MemoryChannel channel = new MemoryChannel("42,True,SELECT_3,74800000,CW_R,FILTER_3,True,TSQL,254.1,100.0,30000,RTTY,FILTER_2,True,TONE,67.0,123.0,Beacon");
            byte[] bytes = channel.toByteArray();

            // After a 00, the first bytes hold channel 42 in BCD; after one more byte comes the
            // frequency 74800000 Hz as five BCD pairs, lowest pair first: 00 00 80 74 00.
            Assert.Equal(new byte[] { 0x00, 0x42, 0x13, 0x00, 0x00, 0x80, 0x74, 0x00, 0x07, 0x03, 0x12, 0x00, 0x25, 0x41 }, bytes.Take(14));
            Assert.Equal(41, bytes.Length);
            // Reading the 41 bytes back gives the same CSV, with TrimEnd allowing for trailing
            // whitespace in the read-back text.
            Assert.Equal(channel.ToCSV(), new MemoryChannel(bytes.ToList()).ToCSV().TrimEnd());

            MemoryChannel empty = new MemoryChannel { channelNumber = 12 };
            // An empty channel is sent as its number followed by FF, and reading that back gives
            // an empty channel that keeps the number.
            Assert.Equal(new byte[] { 0x00, 0x12, 0xFF }, empty.toByteArray());
            MemoryChannel read = new MemoryChannel(empty.toByteArray().ToList());
            Assert.True(read.isEmpty);
            Assert.Equal(12, read.channelNumber);
        }

        [Fact]
        public void FrequenciesInMHzAreRoundedToTheNearestHz()
        {
            // 1.805 and 1.001 have no exact double form, so multiplying by a million can fall just
            // below the whole number; rounding, not truncation, gives 1805000 and 1001000.
            MemoryChannel channel = new MemoryChannel { frequencyMHZ = 1.805, splitFrequencyMHZ = 1.001 };

            Assert.Equal(1805000, channel.frequency);
            Assert.Equal(1001000, channel.splitFrequency);
        }

        [Fact]
        public void ToneFrequenciesInTheFileDoNotDependOnTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma as the decimal separator, which would clash with the
            // CSV's own commas.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                MemoryChannel channel = Channel(1, "TONE");

                Assert.Equal(88.5f, channel.repeaterToneFrequency);
                // Under de-DE the tones are still written with a point, 88.5 as "88.5" and 67.0 as
                // "67".
                Assert.Contains(",TONE,88.5,67,", channel.ToCSV());
                Assert.Equal(channel.ToCSV(), new MemoryChannel(channel.ToCSV()).ToCSV());
            }
            finally
            {
                // The culture is restored in finally so later tests on this thread run in their
                // usual culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
