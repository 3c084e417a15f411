using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ICOM7300Memories
{
    /// <summary>
    /// Helper class to read and write MemoryChannel data to files.
    /// </summary>
    /// 
    internal class MemoryChannelFile
    {
        /// <summary>
        /// Loads the provided file path and tranlates that file into a list of MemoryChannel.
        /// </summary>
        /// 
        /// <remarks>
        /// The CSV is not required to have all 99 channels nor are the channels required to be in order. This fills in any missing
        /// and places them in the correct location.
        /// </remarks>
        /// 
        /// <param name="filePath">Local system path to the file to be parsed.</param>
        /// 
        public static List<MemoryChannel> Load(string filePath)
        {
            // Index i holds channel i + 1, so the result is ordered by channel number whatever
            // order the file uses.
            MemoryChannel[] memories = new MemoryChannel[ICOM7300.MaxMemories];
            List<MemoryChannel> extra = new List<MemoryChannel>();

            // Load all records into our proper spots and pick up any channels with duplicate or out or range channel numbers
            // for placement later.
            string[] records = File.ReadAllLines(filePath);

            // Starts at 1 to skip the heading row that Save writes.
            for (int i = 1; i < records.Length; ++i)
            {
                MemoryChannel mc = new MemoryChannel(records[i]);
                // Channel 0, which FromCSV also gives any unparsable or out-of-range number, makes
                // pos -1, so such records go to extras.
                int pos = mc.channelNumber - 1;

                // Invalid or empty.
                if (pos < 0 || pos >= memories.Length)
                {
                    extra.Add(mc);
                    continue;
                }

                // If we already have this position, save it for later..
                if (memories[pos] == null)
                {
                    memories[pos] = mc;
                }
                else
                {
                    extra.Add(mc);
                }
            }

            // If we had any extras, let's fill in the blanks
            if (extra.Count > 0)
            {
                // Any extras get filled in, hopefully empty memory positions.
                foreach(MemoryChannel memory in extra)
                {
                    // Each extra takes the lowest free slot and is renumbered to it; extras left
                    // over once all 99 slots are full are dropped.
                    int i = 0;
                    while (i < memories.Length && memories[i] != null)
                    {
                        ++i;
                    }

                    // Don't index array out of bounds
                    if (i < memories.Length)
                    {
                        memory.channelNumber = (byte)(i + 1);

                        memories[i] = memory;
                    }
                }
            }

            // Cleanup and enforce exactly all channels on the way out.
            for (int i = 0; i < memories.Length; ++i)
            {
                // Any slot still empty gets a default empty channel, so the result always has
                // exactly MaxMemories entries.
                if (memories[i] == null)
                {
                    MemoryChannel channel = new MemoryChannel();

                    channel.channelNumber = (byte)(i + 1);

                    memories[i] = channel;
                }
            }

            return new List<MemoryChannel>(memories);
        }

        /// <summary>
        /// Saves memory channels into a file. The memory channels will be formatted using
        /// the MemoryChannel ToCSV routine.
        /// </summary>
        /// 
        /// <param name="filePath">Local system path to the file to be saved.</param>
        /// <param name="memories">List of the memory channels to be saved.</param>
        public static void Save(string filePath, List<MemoryChannel> memories)
        {
            // Saves by overwriting the file; a null memories list fails inside the try and is
            // reported as an ICOM7300Exception.
            Console.WriteLine("Saving memories to " + filePath);

            StringBuilder sb  = new StringBuilder();

            // Write a heading record
            sb.Append("channelNumber");
            sb.Append(",");
            sb.Append("split");
            sb.Append(",");
            sb.Append("selectMemoryScan");
            sb.Append(",");
            sb.Append("frequency");
            sb.Append(",");
            sb.Append("operatingMode");
            sb.Append(",");
            sb.Append("filterSetting");
            sb.Append(",");
            sb.Append("dataMode");
            sb.Append(",");
            sb.Append("toneType");
            sb.Append(",");
            sb.Append("repeaterToneFrequency");
            sb.Append(",");
            sb.Append("toneSquelchFrequency");
            sb.Append(",");
            sb.Append("splitFrequency");
            sb.Append(",");
            sb.Append("splitOperatingMode");
            sb.Append(",");
            sb.Append("splitFilterSetting");
            sb.Append(",");
            sb.Append("splitDataMode");
            sb.Append(",");
            sb.Append("splitToneType");
            sb.Append(",");
            sb.Append("splitRepeaterToneFrequency");
            sb.Append(",");
            sb.Append("splitToneSquelchFrequency");
            sb.Append(",");
            sb.Append("memoryName");

            try
            {
                using (StreamWriter sw = new StreamWriter(filePath))
                {
                    sw.WriteLine(sb.ToString());

                    foreach (MemoryChannel channel in memories)
                    {
                        sw.WriteLine(channel.ToCSV());
                    }
                }
            }
            catch (Exception e)
            {
                throw new ICOM7300Exception("Error saving file " + filePath + " " + e.Message, e);
            }
        }
    }
}
