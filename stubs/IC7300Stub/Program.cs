// Stand-in for an ICOM IC-7300 radio, not the radio itself: it opens the far end of the pty pair
// that stands in for the serial cable and answers the CI-V frames the program sends, holding 99
// memory channels (all empty at start) in memory and logging the time and date it is given.
// Usage: mono IC7300Stub.exe <pty path> [CI-V address in hex, default 94]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IC7300Stub
{
    static class Program
    {
        static byte address = 0x94;
        static byte[][] channels = new byte[100][];

        static void Main(string[] args)
        {
            if (args.Length > 1)
            {
                address = byte.Parse(args[1], NumberStyles.HexNumber);
            }

            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("IC-7300 stand-in at address {0:X2} on {1}", address, args[0]);
                List<byte> frame = new List<byte>();
                int input;

                while ((input = line.ReadByte()) != -1)
                {
                    frame.Add((byte)input);

                    if (input == 0xFD)
                    {
                        // Everything sent on the CI-V line comes back to the sender first.
                        line.Write(frame.ToArray(), 0, frame.Count);

                        if (frame.Count >= 6 && frame[0] == 0xFE && frame[1] == 0xFE && frame[2] == address)
                        {
                            byte[] reply = Answer(frame.Skip(4).Take(frame.Count - 5).ToArray());
                            byte[] replyFrame = new byte[] { 0xFE, 0xFE, frame[3], address }.Concat(reply).Concat(new byte[] { 0xFD }).ToArray();

                            line.Write(replyFrame, 0, replyFrame.Length);
                        }

                        line.Flush();
                        frame.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Carries out one command (the bytes between the addresses and FD) and returns the reply.
        /// </summary>
        static byte[] Answer(byte[] command)
        {
            byte[] ok = { 0xFB };

            if (command.Length == 2 && command[0] == 0x19 && command[1] == 0x00)
            {
                Console.WriteLine("address read");
                return new byte[] { 0x19, 0x00, address };
            }

            if (command.Length >= 4 && command[0] == 0x1A && command[1] == 0x00 && command[2] == 0x00)
            {
                int number = FromBCD(command[3]);

                if (number < 1 || number > 99)
                {
                    return new byte[] { 0xFA };
                }

                if (command.Length == 4)
                {
                    Console.WriteLine("channel {0} read", number);
                    return command.Concat(channels[number] ?? new byte[] { 0xFF }).ToArray();
                }

                byte[] contents = command.Skip(4).ToArray();

                channels[number] = (contents.Length == 1 && contents[0] == 0xFF) ? null : contents;
                Console.WriteLine("channel {0} {1}", number, channels[number] == null ? "cleared" :
                    "written: " + BitConverter.ToString(contents).Replace("-", " "));
                return ok;
            }

            if (command.Length == 6 && command[0] == 0x1A && command[1] == 0x05 && command[2] == 0x00 && command[3] == 0x95)
            {
                Console.WriteLine("time set to {0:00}:{1:00}", FromBCD(command[4]), FromBCD(command[5]));
                return ok;
            }

            if (command.Length == 8 && command[0] == 0x1A && command[1] == 0x05 && command[2] == 0x00 && command[3] == 0x94)
            {
                Console.WriteLine("date set to {0:00}{1:00}-{2:00}-{3:00}", FromBCD(command[4]), FromBCD(command[5]),
                    FromBCD(command[6]), FromBCD(command[7]));
                return ok;
            }

            Console.WriteLine("refused " + BitConverter.ToString(command).Replace("-", " "));
            return new byte[] { 0xFA };
        }

        static int FromBCD(byte value)
        {
            return (value >> 4) * 10 + (value & 0x0F);
        }
    }
}
