using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ICOM7300Memories
{
    /// <summary>
    /// Representation of a memory channel on the ICOM IC-7300 radio.
    /// </summary>
    ///
    /// <remarks>
    /// This class represents all user definable operations on the on the ICOM IC-7300 radio.
    /// It supports saving to and reading from channel mapping CSV files so it may be
    /// imported into a spread sheet program for editing.
    /// </remarks>
    ///
    ///
    public class MemoryChannel
    {
        private string name;
        /// <summary>
        /// Values are the mode bytes sent to and read from the radio; 0x06 has no member here, so a
        /// cast from radio data can produce an unnamed value.
        /// </summary>
        public enum OperatingMode : int
        {
            LSB = 0x00,
            USB = 0x01,
            AM = 0x02,
            CW = 0x03,
            RTTY = 0x04,
            FM = 0x05,
            CW_R = 0x07,
            RTTY_R = 0x08,
        }

        /// <summary>
        /// Values are written to the radio as-is, so they must stay 1-3.
        /// </summary>
        public enum FilterSetting : int
        {
            FILTER_1 = 1,
            FILTER_2 = 2,
            FILTER_3 = 3,
        }

        public enum SelectMemoryScanSetting : int
        {
            OFF = 0,
            SELECT_1 = 1,
            SELECT_2 = 2,
            SELECT_3 = 3,
        }

        /// <summary>
        /// Stored in the low nibble of the data-mode byte, so values must stay below 16.
        /// </summary>
        public enum ToneType : int
        {
            OFF = 0,
            TONE = 1,
            TSQL = 2
        }

        // Underlying data source for this memory channel that may have been
        // read from the radio or maybe empty, meaning it doesn't have anything
        // other than default properties.
        //
        public List<byte> channelData { get; }

        /// <summary>
        /// Standard frequency range for the IC-7300 transmit and receive bands.
        /// </summary>
        /// 
        /// <returns>
        /// Value in MHz.
        /// </returns>
        public static double MaxFrequencyMHz { get; } = 74.800;

        /// <summary>
        /// Standard frequency range for the IC-7300 transmit and receive bands.
        /// </summary>
        /// 
        /// <returns>
        /// Value in MHz.
        /// </returns>
        public static double MinFrequencyMHz { get; } = 0.030;

        /// <summary>
        /// Repeater tones that can be used.
        /// </summary>
        ///
        public static ReadOnlyCollection<float> repeaterToneFrequencies { get; } = new ReadOnlyCollection<float>(
                        new[] {67.0f, 69.3f, 71.9f, 74.4f, 77.0f, 79.7f, 82.5f,
                               85.4f, 88.5f, 91.5f, 94.8f, 97.4f, 100.0f, 103.5f,
                               107.2f, 110.9f, 114.8f, 118.8f, 123.0f, 127.3f,
                               131.8f, 136.5f, 141.3f, 146.2f, 151.4f, 156.7f,
                               159.8f, 162.2f, 165.5f, 167.9f, 171.3f, 173.8f,
                               177.3f, 179.9f, 183.5f, 186.2f, 189.9f, 192.8f,
                               196.6f, 199.5f, 203.5f, 206.5f, 210.7f, 218.1f,
                               225.7f, 229.1f, 233.6f, 241.8f, 250.3f, 254.1f });

        /// <summary>
        /// Default constructor used to create an empty memory channel.
        /// </summary>
        ///
        public MemoryChannel()
        {
            // The default CSV gives 16 of the 18 fields; the name field is an empty string, and
            // FromCSV clears isEmpty, so it is set again afterwards.
            string csv = "1,False,OFF,00000000,AM,FILTER_1,False,OFF,67.0,67.0,00000000,AM,FILTER_1,False,TONE,67.0,67.0,";

            FromCSV(csv);

            isEmpty = true;
        }

        /// <summary>
        /// Constructor used to create a MemoryChannel from a list of bytes that are read
        /// from the IC-7300 radio.
        /// </summary>
        /// <param name="value">List of bytes containing memory channel data modulo header data.</param>
        /// 
        /// <remarks>
        /// For internal use only.
        /// </remarks>
        public MemoryChannel(List<byte> value)
        {
            // Save this for later transmission.
            this.channelData = value;

            // If the input is null, just create the defaults.
            if (value == null)
            {
                // Same defaults as the parameterless constructor; channelNumber is left at 1.
                string csv = "1,False,OFF,00000000,AM,FILTER_1,False,OFF,67.0,67.0,00000000,AM,FILTER_1,False,TONE,67.0,67.0,";

                FromCSV(csv);

                isEmpty = true;

                return;
            }

            /*
                Channel # where this data was stored, BCD coded. Examples:
                Channel 1 = 0000 0001
                Channel 25 = 0010 0101

                Place the two BCD digits into the channelNumber.
            */
            this.channelNumber = (byte)((((channelData[1] >> 4) & 0x0F) * 10) + ((channelData[1]) & 0x0F));

            // 0xFF in this position is the radio's marker for an unused channel, matching what
            // toByteArray writes for empty channels.
            if (channelData[2] != 0xFF)
            {
                isEmpty = false;

                /* Byte 2, Split ON/OFF and SELECT Memory Scan definition.
                 * 
                 * Split setting is given by the upper 4 bits. If it is split, it will be 0001, else 0000.
                 * Select Memory Scan setting is given by the lower 4 bits. If off, it is 0000, and possibilities are 0000-0011.
                 * Split = 00010001, Memory scan = 1, no split and memory scan is off = 00000000
                 */
                this.split = (((channelData[2] >> 4) & 0x0F) == 0x01) ? true : false;
                // Unnamed values above SELECT_3 pass through the cast unchanged.
                this.select = (SelectMemoryScanSetting)(channelData[2] & 0x0F);

                /*
                 * Byte3-7, Main frequency. IC-7300 encode values in the format 34 12 56 78 9a
                 * Examples:
                 * Frequency 9.850 MHz = 00 00 85 09 00
                 * Frequency 144.115 MHz = 00 00 15 44 01
                 *
                 * Reconstructed value is in Hz.
                 */
                this.frequency = (((channelData[7] >> 4) & 0x0F) * 1000000000) +
                        ((channelData[7] & 0x0F) * 100000000) +
                        (((channelData[6] >> 4) & 0x0F) * 10000000) +
                        ((channelData[6] & 0x0F) * 1000000) +
                        (((channelData[5] >> 4) & 0x0F) * 100000) +
                        ((channelData[5] & 0x0F) * 10000) +
                        (((channelData[4] >> 4) & 0x0F) * 1000) +
                        ((channelData[4] & 0x0F) * 100) +
                        (((channelData[3] >> 4) & 0x0F) * 10) +
                        ((channelData[3]) & 0x0F);

                // Casts without validation, so an unknown mode byte becomes an unnamed enum value
                // that still round-trips to the radio.
                this.operatingMode = (OperatingMode)channelData[8];
                this.filterSetting = (FilterSetting)channelData[9];
                this.dataMode = (((channelData[10] >> 4) & 0x0F) == 0x01) ? true : false;
                this.toneType = (ToneType)(channelData[10] & 0x0F);

                // Tone frequencies are a litte wonky to calculate. XXX.X form 3 bytes. Eg. [XX][XX][XX X]
                // 127.3 Hz = 01 27 30
                this.repeaterToneFrequency = (((channelData[12] >> 4) & 0x0F) * 100) +
                    ((channelData[12] & 0x0F) * 10) +
                    ((channelData[13] >> 4) & 0x0F) +
                    ((channelData[13] & 0x0F) * .1f);

                this.toneSquelchFrequency = (((channelData[15] >> 4) & 0x0F) * 100) +
                    ((channelData[15] & 0x0F) * 10) +
                    ((channelData[16] >> 4) & 0x0F) +
                    ((channelData[16] & 0x0F) * .1f);

                this.splitFrequency = (((channelData[21] >> 4) & 0x0F) * 1000000000) +
                        ((channelData[21] & 0x0F) * 100000000) +
                        (((channelData[20] >> 4) & 0x0F) * 10000000) +
                        ((channelData[20] & 0x0F) * 1000000) +
                        (((channelData[19] >> 4) & 0x0F) * 100000) +
                        ((channelData[19] & 0x0F) * 10000) +
                        (((channelData[18] >> 4) & 0x0F) * 1000) +
                        ((channelData[18] & 0x0F) * 100) +
                        (((channelData[17] >> 4) & 0x0F) * 10) +
                        ((channelData[17]) & 0x0F);

                this.splitOperatingMode = (OperatingMode)channelData[22];
                this.splitFilterSetting = (FilterSetting)channelData[23];
                this.splitDataMode = (((channelData[24] >> 4) & 0x0F) == 0x01) ? true : false;
                this.splitToneType = (ToneType)(channelData[24] & 0x0F);

                this.splitRepeaterToneFrequency = (((channelData[26] >> 4) & 0x0F) * 100) +
                    ((channelData[26] & 0x0F) * 10) +
                    ((channelData[27] >> 4) & 0x0F) +
                    ((channelData[27] & 0x0F) * .1f);

                this.splitToneSquelchFrequency = (((channelData[29] >> 4) & 0x0F) * 100) +
                    ((channelData[29] & 0x0F) * 10) +
                    ((channelData[30] >> 4) & 0x0F) +
                    ((channelData[30] & 0x0F) * .1f);

                this.memoryName = "";
                for (int j = 31; j < 41; ++j)
                {
                    // Each byte becomes one char, so the name is always exactly 10 characters
                    // including any space padding.
                    this.memoryName += ((char)channelData[j]).ToString();
                }
            }
            else
            {
                isEmpty = true;
            }   
        } // End constructor for MemoryChannel

        /// <summary>
        /// Constructor used to create a MemoryChannel from a a single record from a CSV file.
        /// </summary>
        /// <param name="csv">String containing one of the CSV Memory Channel records.</param>
        /// 
        /// <exception cref="ArgumentNullException">Thrown if the input is null.</exception>
        ///
        public MemoryChannel(string csv)
        {
            if (csv == null)
            {
                throw new ArgumentNullException("csv", "csv parameter must not be null");
            }

            FromCSV(csv);

            // Only a zero main frequency marks a CSV record empty; a channel with only split
            // settings is still written as empty.
            if (this.frequency == 0)
            {
                isEmpty = true;
            }
        }

        /// <summary>Channel number that the data is assigned to.</summary>
        public byte channelNumber { get; set; }

        /// <summary>Set to true or false to enable or disable the split channel functionality.</summary>
        public bool split { get; set; }

        /// <summary>Set to specific the memory channel Select Memory Scan functionality.</summary>
        public SelectMemoryScanSetting select { get; set; }

        /// <summary>Main channel frequency in Hz.</summary>
        ///
        /// <value>
        /// Gets or sets the frequency value in Hz.
        /// </value>
        public int frequency { get; set; }

        /// <summary>Main channel frequency in MHz.</summary>
        ///
        /// <value>
        /// Gets or sets the frequency value in MHz.
        /// </value>
        public double frequencyMHZ { get => this.frequency / 1000000.0; set => this.frequency = (int)Math.Round(value * 1000000.0); }

        /// <summary>Main channel operating mode, AM, FM, etc.</summary>
        public OperatingMode operatingMode { get; set; } = OperatingMode.AM;

        /// <summary>Operating mode filter setting. Used to shape bandwidth to some degree. Values 1 - 3.</summary>
        public FilterSetting filterSetting { get; set; } = FilterSetting.FILTER_1;

        /// <summary>Main channel data mode enabled or disabled. Set to true to operate in data mode, false is normal.</summary>
        public bool dataMode { get; set; }

        /// <summary>Main channel tone type.</summary>
        public ToneType toneType { get; set; }

        /// <summary>Main channel repeater tone frequency. Recommended to use one of the defined values.</summary>
        ///
        ///<value>
        ///Gets or sets the frequency value. Typically one of 50 values in the stanard ITU Recommendation ITU-R M.1038-1.
        ///</value>
        public float repeaterToneFrequency { get; set; } = MemoryChannel.repeaterToneFrequencies[0];

        /// <summary>Main channel tone squelch function re-CTCSS frequency. Analogous to the repeater tone frequency.</summary>
        public float toneSquelchFrequency { get; set; } = MemoryChannel.repeaterToneFrequencies[0];

        /// <summary>Split operating mode, AM, FM, etc.</summary>
        public OperatingMode splitOperatingMode { get; set; } = OperatingMode.AM;

        /// <summary>Split operating mode's filter setting. Used to shape bandwidth to some degree. Values 1 - 3.</summary>
        public FilterSetting splitFilterSetting { get; set; } = FilterSetting.FILTER_1;

        /// <summary>Split channel data mode enabled or disabled. Set to true to operate in data mode, false is normal.</summary>
        public bool splitDataMode { get; set; }

        /// <summary>Split channel tone type.</summary>
        public ToneType splitToneType { get; set; }

        /// <summary>Split channel repeater tone frequency. Recommended to use one of the defined values.</summary>
        ///
        ///<value>
        ///Gets or sets the frequency value. Typically one of 50 values in the stanard ITU Recommendation ITU-R M.1038-1.
        ///</value>
        public float splitRepeaterToneFrequency { get; set; } = MemoryChannel.repeaterToneFrequencies[0];

        /// <summary>Split channel tone squelch function re-CTCSS frequency. Analogous to the repeater tone frequency.</summary>
        public float splitToneSquelchFrequency { get; set; } = MemoryChannel.repeaterToneFrequencies[0];

        /// <summary>
        ///     If true, the memory channel has nothing else set that would matter
        ///     in performing a write to the radio. Usually only applies to empty
        ///     memory channels, since a good read will always set this flag to false.
        /// </summary>
        public bool isEmpty { get; set; }
            
        /// <summary>Split channel frequency in Hz when split is set to enabled.</summary>
        ///
        /// <value>
        /// Gets or sets the frequency value in Hz.
        /// </value>
        public int splitFrequency { get; set; }

        /// <summary>Split channel frequency in MHz.</summary>
        ///
        /// <value>
        /// Gets or sets the frequency value.
        /// </value>
        public double splitFrequencyMHZ { get => this.splitFrequency / 1000000.0; set => this.splitFrequency = (int)Math.Round(value * 1000000.0); }

        /// <summary>
        /// Channel name as a string, up to 10 characters.
        /// </summary>
        /// 
        /// <value>
        /// Gets or sets the channel name as a string. 
        /// Supported characters are ASCII 0x20 - 0x7E encompassing letters, 
        /// numbers and special symbols.
        /// </value>
        /// 
        public string memoryName
        {
            get
            {
                return name;
            }

            set
            {
                // Null is rejected rather than stored, since convertNameToByteArray and ToString
                // would fail on it.
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Name may not be null");
                }

                // Only take the first 10 characters.
                if (value.Length > 10)
                {
                    this.name = value.Substring(0, 10);
                }
                else
                {
                    this.name = value;
                }
            }
        }

        /// <summary>
        /// Gets a list of bytes representing the current channel in the format the radio
        /// expects.
        /// </summary>
        /// 
        /// <returns>
        /// Returns a byte array containing the memory channel data.
        /// </returns>
        /// 
        public byte[] toByteArray()
        {
            List<byte> channelData = new List<byte>();

            // Mirrors the layout parsed by the byte-list constructor: bank byte, BCD channel, then
            // fields or 0xFF.
            channelData.Add(0x00);
            channelData.Add(ICOM7300.convertByteToBCD(this.channelNumber));

            // An empty channel is sent as just the 0xFF marker, so the radio clears the slot and
            // none of its other properties are written.
            if (!isEmpty)
            {
                // Split goes in the high nibble, the select setting in the low nibble, e.g. split
                // with SELECT_2 gives 0x12.
                channelData.Add((byte)((this.split == true ? (0x01 << 4) : 0x00) + (int)this.select));
                channelData.AddRange(convertFrequencyToByteArray(this.frequency));
                channelData.Add((byte)this.operatingMode);
                channelData.Add((byte)this.filterSetting);
                channelData.Add((byte)((this.dataMode == true ? (0x01 << 4) : 0x00) + (int)this.toneType));
                channelData.AddRange(convertToneToByteArray(this.repeaterToneFrequency));
                channelData.AddRange(convertToneToByteArray(this.toneSquelchFrequency));
                channelData.AddRange(convertFrequencyToByteArray(this.splitFrequency));
                channelData.Add((byte)this.splitOperatingMode);
                channelData.Add((byte)this.splitFilterSetting);
                channelData.Add((byte)((this.splitDataMode == true ? (0x01 << 4) : 0x00) + (int)this.splitToneType));
                channelData.AddRange(convertToneToByteArray(this.splitRepeaterToneFrequency));
                channelData.AddRange(convertToneToByteArray(this.splitToneSquelchFrequency));
                channelData.AddRange(convertNameToByteArray(this.memoryName));
            }
            else
            {
                channelData.Add(0xFF);
            }

            return channelData.ToArray();
        }

        /// <summary>
        /// Converts the provided name into a 10 character list of bytes that the radio will understand.
        /// </summary>
        /// 
        /// <param name="name">Name value to be converted into a list of bytes.</param>
        /// <returns>
        ///     Returns an array of 10 bytes. Unused bytes will be 0x20.
        /// </returns>
        /// 
        private static byte[] convertNameToByteArray(string name)
        {
            List<byte> channelData = new List<byte>();

            // Convert name to char array
            char[] nameData = name.ToCharArray();

            // Name may only be 10 chars long.
            for (int i = 0; i < 10; i++)
            {
                // Space pad for unused chars
                if (i < nameData.Length)
                {
                    // Casting char to byte keeps only the low 8 bits, so names should stay in
                    // 0x20-0x7E, which FromCSV enforces for CSV input.
                    channelData.Add((byte)nameData[i]);
                }
                else
                {
                    channelData.Add(0x20);
                }
            }

            return channelData.ToArray();
        }

        /// <summary>
        /// Converts a float repeaterToneFrequency into a BCD coded three byte array that the radio
        /// understands.
        /// </summary>
        /// 
        /// <param name="toneFrequency">Tone frequency in floating point units.</param>
        /// <returns>
        /// Returns a byte array containing the BCD coded data the radio requires.
        /// </returns>
        /// 
        private static byte[] convertToneToByteArray(float toneFrequency)
        {
            List<byte> channelData = new List<byte>();

            // Get a short string with 6 digits 0's on the end
            string stringRange = (toneFrequency * 10).ToString("000000");

            // Subtracting 0x30 turns an ASCII digit into its value; each pair of digits forms one
            // BCD byte.
            channelData.Add((byte)((stringRange[0] - 0x30) << 4 | (stringRange[1] - 0x30)));
            channelData.Add((byte)((stringRange[2] - 0x30) << 4 | (stringRange[3] - 0x30)));
            channelData.Add((byte)((stringRange[4] - 0x30) << 4 | (stringRange[5] - 0x30)));

            return channelData.ToArray();
        }

        /// <summary>
        /// Converts an integer frequency into a BCD coded five byte array that the radio
        /// understands.
        /// </summary>
        /// 
        /// <param name="frequency">Frequency in Hz.</param>
        /// <returns>
        /// Returns a byte array containing the BCD coded data the radio requires.
        /// </returns>
        /// 
        private static byte[] convertFrequencyToByteArray(int frequency)
        {
            List<byte> channelData = new List<byte>();

            /*
             * Get a short string with all 10 digits 0's on the end so we can pull out
             * MHZ, Hz and minor bytes out of the string.
             */
            string stringRange = frequency.ToString("0000000000");

            // Bytes go out in reverse digit-pair order, so 9,850,000 Hz, formatted as
            // "0009850000", is sent as 00 00 85 09 00.
            channelData.Add((byte)((stringRange[8] - 0x30) << 4 | (stringRange[9] - 0x30)));
            channelData.Add((byte)((stringRange[6] - 0x30) << 4 | (stringRange[7] - 0x30)));
            channelData.Add((byte)((stringRange[4] - 0x30) << 4 | (stringRange[5] - 0x30)));
            channelData.Add((byte)((stringRange[2] - 0x30) << 4 | (stringRange[3] - 0x30)));
            channelData.Add((byte)((stringRange[0] - 0x30) << 4 | (stringRange[1] - 0x30)));
         
            return channelData.ToArray();
        }

        /// <summary>
        /// Returns a formatted string containing all user configurable members of this object.
        /// </summary>
        /// 
        public override string ToString()
        {
            return "Channel: " + this.channelNumber.ToString() +
                " Split: " + this.split.ToString() +
                " Select Memory Scan: " + this.select.ToString() +
                " Frequency: " + this.frequency.ToString() +
                " Operating Mode: " + this.operatingMode.ToString() +
                " Filter: " + this.filterSetting.ToString() +
                " Data mode: " + this.dataMode.ToString() +
                " Tone type: " + this.toneType.ToString() +
                " Rpt tone freq: " + this.repeaterToneFrequency.ToString() +
                " Tone squelch freq: " + this.toneSquelchFrequency.ToString() +
                " Split Frequency: " + this.splitFrequency.ToString() +
                " Split Operating Mode: " + this.splitOperatingMode.ToString() +
                " Split Filter: " + this.splitFilterSetting.ToString() +
                " Split Data mode: " + this.splitDataMode.ToString() +
                " Split Tone type: " + this.splitToneType.ToString() +
                " Split Rpt tone freq: " + this.splitRepeaterToneFrequency.ToString() +
                " Split Tone squelch freq: " + this.splitToneSquelchFrequency.ToString() +
                " Name: " + this.memoryName.ToString();
        }

        /// <summary>
        /// Returns a string containing the configurable members of this object as
        /// a single CSV record.
        /// </summary>
        /// 
        public string ToCSV()
        {
            StringBuilder sb = new StringBuilder();

            // Field order must stay in step with the heading in MemoryChannelFile.Save and the
            // indices FromCSV reads.
            sb.Append(this.channelNumber.ToString());
            sb.Append(",");
            sb.Append(this.split.ToString());
            sb.Append(",");
            sb.Append(this.select.ToString());
            sb.Append(",");
            sb.Append(this.frequency.ToString());
            sb.Append(",");
            sb.Append(this.operatingMode.ToString());
            sb.Append(",");
            sb.Append(this.filterSetting.ToString());
            sb.Append(",");
            sb.Append(this.dataMode.ToString());
            sb.Append(",");
            sb.Append(this.toneType.ToString());
            sb.Append(",");
            sb.Append(this.repeaterToneFrequency.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(this.toneSquelchFrequency.ToString(CultureInfo.InvariantCulture));
            sb.Append(","); // 10
            sb.Append(this.splitFrequency.ToString());
            sb.Append(",");
            sb.Append(this.splitOperatingMode.ToString());
            sb.Append(",");
            sb.Append(this.splitFilterSetting.ToString());
            sb.Append(",");
            sb.Append(this.splitDataMode.ToString());
            sb.Append(",");
            sb.Append(this.splitToneType.ToString());
            sb.Append(",");
            sb.Append(this.splitRepeaterToneFrequency.ToString(CultureInfo.InvariantCulture));
            sb.Append(",");
            sb.Append(this.splitToneSquelchFrequency.ToString(CultureInfo.InvariantCulture));
            sb.Append(","); // 18
            // Last field: FromCSV splits into at most 18 pieces, so commas inside the name survive
            // a round trip.
            sb.Append(this.memoryName);

            return sb.ToString();
        }

        /// <summary>
        /// Accepts a string returned from ToCSV and populates members with the new values.
        /// </summary>
        /// 
        /// <param name="csv">CSV data.</param>
        /// 
        private void FromCSV(string csv)
        {
            // 18 members to parse.
            string[] records = csv.Split(new char[] { ',' }, 18);
            // Cleared first so only the callers that need it mark the channel empty afterwards.
            isEmpty = false;
            byte channel;
            bool result;

            // Channel Number
            if (Byte.TryParse(records[0], out channel))
            {
                this.channelNumber = channel;
            }
            else
            {
                this.channelNumber = 0;
            }

            if (bool.TryParse(records[1], out result))
            {
                this.split = result;
            }
            else
            {
                this.split = false;
            }

            SelectMemoryScanSetting selectSetting;

            if (Enum.TryParse<SelectMemoryScanSetting>(records[2], out selectSetting))
            {
                this.select = selectSetting;
            }
            else
            {
                this.select = SelectMemoryScanSetting.OFF;
            }

            float rptrTone;
            int frequency;

            if (int.TryParse(records[3], out frequency))
            {
                this.frequency = frequency;
            }
            else
            {
                this.frequency = 0;
            }

            OperatingMode modeSetting;

            if (Enum.TryParse<OperatingMode>(records[4], out modeSetting))
            {
                this.operatingMode = modeSetting;
            }
            else
            {
                this.operatingMode = OperatingMode.AM;
            }

            FilterSetting filterSetting;

            if (Enum.TryParse<FilterSetting>(records[5], out filterSetting))
            {
                this.filterSetting = filterSetting;
            }
            else
            {
                this.filterSetting = FilterSetting.FILTER_1;
            }

            if (bool.TryParse(records[6], out result))
            {
                this.dataMode = result;
            }
            else
            {
                this.dataMode = false;
            }

            ToneType toneType;

            if (Enum.TryParse<ToneType>(records[7], out toneType))
            {   
                this.toneType = toneType;
            }
            else
            {
                this.toneType = ToneType.OFF;
            }

            if (float.TryParse(records[8], NumberStyles.Float, CultureInfo.InvariantCulture, out rptrTone))
            {
                this.repeaterToneFrequency = rptrTone;
            }
            else
            {
                this.repeaterToneFrequency = MemoryChannel.repeaterToneFrequencies[0];
            }

            if (float.TryParse(records[9], NumberStyles.Float, CultureInfo.InvariantCulture, out rptrTone))
            {
                this.toneSquelchFrequency = rptrTone;
            }
            else
            {
                this.toneSquelchFrequency = MemoryChannel.repeaterToneFrequencies[0];
            }

            int splitFrequency;

            if (int.TryParse(records[10], out splitFrequency))
            {
                this.splitFrequency = splitFrequency;
            }
            else
            {
                this.splitFrequency = 0;
            }

            if (Enum.TryParse<OperatingMode>(records[11], out modeSetting))
            {
                this.splitOperatingMode = modeSetting;
            }
            else
            {
                this.splitOperatingMode = OperatingMode.AM;
            }

            if (Enum.TryParse<FilterSetting>(records[12], out filterSetting))
            {
                this.splitFilterSetting = filterSetting;
            }
            else
            {
                this.splitFilterSetting = FilterSetting.FILTER_1;
            }

            if (bool.TryParse(records[13], out result))
            {
                this.splitDataMode = result;
            }
            else
            {
                this.splitDataMode = false;
            }

            if (Enum.TryParse<ToneType>(records[14], out toneType))
            {
                this.splitToneType = toneType;
            }
            else
            {
                this.splitToneType = ToneType.OFF;
            }

            if (float.TryParse(records[15], NumberStyles.Float, CultureInfo.InvariantCulture, out rptrTone))
            {
                this.splitRepeaterToneFrequency = rptrTone;
            }
            else
            {
                this.splitRepeaterToneFrequency = MemoryChannel.repeaterToneFrequencies[0];
            }

            if (float.TryParse(records[16], NumberStyles.Float, CultureInfo.InvariantCulture, out rptrTone))
            {
                this.splitToneSquelchFrequency = rptrTone;
            }
            else
            {
                this.splitToneSquelchFrequency = MemoryChannel.repeaterToneFrequencies[0];
            }

            // The name field keeps any trailing text, including commas, and is then filtered to
            // printable ASCII.
            this.memoryName = records[17];

            /* Remove any undesired input and punt it. */
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < this.memoryName.Length; ++i)
            {
                if (this.memoryName[i] >= 0x20 && this.memoryName[i] <= 0x7E)
                {
                    sb.Append(this.memoryName[i]);
                }
            }

            this.memoryName = sb.ToString();

            // Sanity checks on non-orthogonal inputs
            if (this.channelNumber < 0 || this.channelNumber > ICOM7300.MaxMemories)
            {
                // Reset to memory channel zero for this radio.
                this.channelNumber = 0;
            }

            // Zero is kept as the "empty" marker; any other value outside 0.030-74.800 MHz is
            // clamped to the minimum rather than rejected.
            if (this.frequency != 0)
            {
                if (this.frequencyMHZ < MinFrequencyMHz || this.frequencyMHZ > MaxFrequencyMHz)
                {
                    this.frequencyMHZ = MemoryChannel.MinFrequencyMHz;
                }
            }

            if (this.splitFrequency != 0)
            {
                if (this.splitFrequencyMHZ < MinFrequencyMHz || this.splitFrequencyMHZ > MaxFrequencyMHz)
                {
                    this.splitFrequencyMHZ = MemoryChannel.MinFrequencyMHz;
                }
            }

            // The tone must match a list entry exactly as a float; any other value, such as 127.0,
            // becomes 67.0.
            if(!repeaterToneFrequencies.Contains(this.repeaterToneFrequency))
            {
                this.repeaterToneFrequency = repeaterToneFrequencies[0];
            }

            if (!repeaterToneFrequencies.Contains(this.toneSquelchFrequency))
            {
                this.toneSquelchFrequency = repeaterToneFrequencies[0];
            }

            if (!repeaterToneFrequencies.Contains(this.splitRepeaterToneFrequency))
            {
                this.splitRepeaterToneFrequency = repeaterToneFrequencies[0];
            }

            if (!repeaterToneFrequencies.Contains(this.splitToneSquelchFrequency))
            {
                this.splitToneSquelchFrequency = repeaterToneFrequencies[0];
            }
        }
    }
}
