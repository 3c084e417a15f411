using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace ICOM7300Memories
{
    /// <summary>
    /// Provides control of functions on an ICOM IC7300 radio via serial communication.
    /// </summary>
    /// 
    public sealed class ICOM7300 : IDisposable
    {
        /// <summary>
        /// Handlers receive the radio object and the record number, so one handler can serve more
        /// than one radio instance.
        /// </summary>
        public delegate void RecordCompletedHandler(ICOM7300 sender, IC7300EventArgs e);

        private string port;
        private int baudRate;
        private byte CIVAddress;
        private SerialPort serialPort;

        /// <summary>
        /// Upper bound for channel loops and for the array built by MemoryChannelFile.Load, so
        /// changing it changes both the read loop and the file layout.
        /// </summary>
        public static int MaxMemories { get; } = 99;

        public byte dataBits { get; set; }
        public Parity parity { get; set; }
        public StopBits stopBits { get; set; }
        public Handshake handshake { get; set; }

        public bool DTREnable { get; set; }
        public bool RTSEnable { get; set; }

        public event RecordCompletedHandler RecordCompleted;

        /// <summary>
        /// Constructor that sets properties for further serial communication.
        /// </summary>
        /// 
        /// <param name="port">Name of the port to communicate with. eg COM4. When connected via USB on Windows, use Device Manager to determine port names.</param>
        /// <param name="baudRate">Baud rate of the serial signal to/from the radio.</param>
        /// <param name="CIVAddress">Address of the IC7300.</param>
       
        public ICOM7300(string port, int baudRate, byte CIVAddress)
        {
            // Only stored here; nothing touches the port until open() is called, so a bad port
            // name is reported by open(), not by the constructor.
            this.port = port;
            this.baudRate = baudRate;
            this.CIVAddress = CIVAddress;
           
            // Defaults of 8 data bits, no parity, one stop bit and no handshake; they may be
            // changed through the properties before open() and are read only there.
            this.dataBits = 8;
            this.parity = Parity.None;
            this.stopBits = StopBits.One;
            this.handshake = Handshake.None;
            this.DTREnable = false;
            this.RTSEnable = false;
        }

        /// <summary>
        /// Opens a serial connection to the IC-7300 radio.
        /// </summary>
        /// 
        public void open()
        {
            // Close the port if it is already open
            close();

            // Every failure path closes and clears the port before rethrowing, so after a failed
            // open() the object is always back in the "not open" state the other methods check
            // for.
            try
            {
                // Open the port.
                serialPort = new SerialPort(port, baudRate, parity, dataBits, stopBits);
                serialPort.Handshake = handshake;
                serialPort.DtrEnable = this.DTREnable;
                serialPort.RtsEnable = this.RTSEnable;

                // Half-second timeouts bound every ReadByte in fillBuffer, so a silent radio
                // raises TimeoutException instead of hanging the UI thread forever.
                serialPort.ReadTimeout = 500;
                serialPort.WriteTimeout = 500;

                serialPort.Open();
            }
            catch (System.IO.IOException e)
            {
                // The caught exception may leave serialPort constructed but unopened; close() only
                // acts when it is open, so the explicit null below is what resets state.
                close();

                serialPort = null;

                throw new ICOM7300Exception("I/O error opening " + port, e);
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                close();

                serialPort = null;

                throw new ICOM7300Exception("Argument out of range opening " + port, e);
            }
            catch (System.UnauthorizedAccessException e)
            {
                close();

                serialPort = null;

                throw new ICOM7300Exception("Unauthorized access error opening " + port, e);

            }
            catch (System.ArgumentException e)
            {
                // ArgumentOutOfRangeException derives from ArgumentException, so this handler must
                // stay after that one or it would catch both.
                close();

                serialPort = null;
                
                throw new ICOM7300Exception("Argument error opening " + port, e);

            }
            catch (System.InvalidOperationException e)
            {
                close();

                serialPort = null;

                throw new ICOM7300Exception("Invalid operation opening " + port, e);
            }
        }

        /// <summary>
        /// Closes the open serial connection to the radio.
        /// </summary>
        /// 
        public void close()
        {
            // Calling close() on a port that was never opened is a no-op, which lets open() call
            // it unconditionally.
            if (serialPort != null && serialPort.IsOpen)
            {
                try
                {
                    serialPort.Close();
                    serialPort.Dispose();
                }
                catch (System.IO.IOException e)
                {
                    throw new ICOM7300Exception("Error closing port " + port, e);
                }
                finally
                {
                    // Cleared even when Close throws, so the object never keeps a half-closed
                    // port.
                    serialPort = null;
                }
            }
        }

        /// <summary>
        /// Queries the radio to get its transceiver ID.
        /// </summary>
        /// 
        /// <returns>
        /// Returns a byte containing the radios unique ID.
        /// </returns>
        /// 
        /// <exception cref="ICOM7300Exception">Throws if the serial connection is not already open.</exception>
        ///
        public byte getRadioAddress()
        {
            // Unlike SetTime and SetDate, which silently return, this throws when the port is
            // closed.
            if (serialPort == null || serialPort.IsOpen == false)
            {
                throw new ICOM7300Exception("Serial port is not open to get radio ID");
            }

            // Magic bytes to request the transceiver ID.
            byte[] getAddressCommand = { 0xFE, 0xFE, CIVAddress, 0xe0, 0x19, 0x00, 0xFD };
            
            serialPort.Write(getAddressCommand, 0, getAddressCommand.Length);

            List<byte> response = getResponse();

            // Assumes a reply of at least 7 bytes; a shorter frame raises
            // ArgumentOutOfRangeException rather than an ICOM7300Exception.
            return response[6];
        }

        /// <summary>
        /// Queries the radio to get a list of memories.
        /// Blocking - could take several seconds.
        /// </summary>
        /// 
        /// <returns>
        /// Returns a list of MemoryChannel for each of the memories supported by the radio.
        /// </returns>
        ///
        /// <exception cref="ICOM7300Exception">Throws on communication problems with the radio.</exception>
        /// 
        public List<MemoryChannel> readMemoryList()
        {
            List<MemoryChannel> memories = new List<MemoryChannel>();

            // Channels are numbered from 1 to MaxMemories, so channel 0 is never read.
            for (byte i = 1; i <= MaxMemories; ++i)
            {
                MemoryChannel memory = readMemoryChannel(i);

                // readMemoryChannel returns null only when the port is closed, in which case every
                // slot becomes a default empty channel numbered i.
                if (memory != null)
                {
                    memories.Add(memory);
                }
                else
                {
                    memory = new MemoryChannel();
                    memory.channelNumber = i;

                    memories.Add(memory);
                }

                // Let the caller know how we are doing with our progress (count)
                if (RecordCompleted != null)
                {
                    var arg = new IC7300EventArgs();
                    // Reports a running count, whereas writeMemoryList reports the channel number;
                    // callers using the value as a progress position should not assume one meaning
                    // for both.
                    arg.CompletedRecordNumber = memories.Count;

                    RecordCompleted(this, arg);
                }
            }

            return memories;
        }

        /// <summary>
        ///  Writes each memory in the memories list to the radio.
        /// </summary>
        /// <param name="memories">List to write to the radio.</param>
        public void writeMemoryList(List<MemoryChannel> memories)
        {
            // Checked once up front; writeMemoryChannel itself does not check the port.
            if (serialPort == null || serialPort.IsOpen == false)
            {
                throw new ICOM7300Exception("Serial port is not open to write memory list");
            }

            if (memories == null)
            {
                return;
            }

            // Channels are written in list order; a failure on one throws and leaves later
            // channels unwritten.
            foreach (MemoryChannel channel in memories)
            {
                // Write this item.
                writeMemoryChannel(channel);

                // Let the caller know where we are in the write progress.
                if (RecordCompleted != null)
                {
                    var arg = new IC7300EventArgs();
                    arg.CompletedRecordNumber = channel.channelNumber;

                    RecordCompleted(this, arg);
                }
            }
        }

        /// <summary>
        /// Writes the provided MemoryChannel to the radio. It may be an empty channel.
        /// </summary>
        /// <param name="channel">MemoryChannel to save to the radio.</param>
        /// 
        /// <exception cref="ICOM7300Exception">Thrown if there is a problem saving the channel to the radio.</exception>
        ///
        public void writeMemoryChannel(MemoryChannel channel)
        {
            // A null channel is skipped without writing anything or raising RecordCompleted from
            // this method.
            if (channel == null)
            {
                return;
            }

            byte[] header = { 0xFE, 0xFE, CIVAddress, 0xe0, 0x1a, 0x00 };

            // Combine the header and the input array
            List<byte> writeCommand = new List<byte>();
            writeCommand.AddRange(header);
            // Bytes from toByteArray start with 0x00 and the BCD channel number, then either the
            // full record or the single 0xFF that marks the channel empty.
            writeCommand.AddRange(channel.toByteArray());
            writeCommand.Add(0xFD);

            try
            {
                serialPort.Write(writeCommand.ToArray(), 0, writeCommand.Count);

                // A good call will return 'FE FE E0 (CIVAddress) FB FD' if we ignore any echo back
                List<byte> response = getResponse();

                // 0xFB is the acknowledgement byte; any other value at this position is treated as
                // a refusal.
                if (response[4] != 0xFB)
                {
                    throw new ICOM7300Exception("The radio returned an error response when writing memory channel " +
                        channel.channelNumber);
                }
            }
            catch (Exception ex)
            {
                // This also wraps the ICOM7300Exception thrown just above, so the message carries
                // both texts.
                throw new ICOM7300Exception("An error occurred saving memory channel " +
                    channel.channelNumber + " " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets the current time in the radio.
        /// </summary>
        /// 
        /// <param name="hour">Value of the current hour.</param>
        /// <param name="minute">Value of the current minute.</param>
        /// 
        /// <exception cref="ICOM7300Exception">Thrown if the serial communication fails. Nothing is done if the port is not open.</exception>
        ///
        public void SetTime(byte hour, byte minute)
        {
            // Invalid state.
            if (serialPort == null || serialPort.IsOpen == false)
            {
                // A closed port is silently ignored here, so the caller gets no indication the
                // time was not set.
                return;
            }

            // Hour and minute are sent as BCD, e.g. 13:45 goes out as 0x13 0x45.
            byte[] setTimeCommand = { 0xfe, 0xfe, CIVAddress, 0xe0, 0x1a, 0x05, 0x00, 0x95,
                convertByteToBCD(hour), convertByteToBCD(minute), 0xfd };

            try
            {
                serialPort.Write(setTimeCommand, 0, setTimeCommand.Length);

                // A good call will return 'FE FE E0 (CIVAddress) FB FD' if we ignore any echo back
                List<byte> response = getResponse();

                if (response[4] != 0xFB)
                {
                    throw new ICOM7300Exception("The radio returned an error response when setting the time");
                }
            }
            catch (Exception ex)
            {
                throw new ICOM7300Exception("An error occurred setting the time " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets the current date in the radio.
        /// </summary>
        /// 
        /// <param name="month">1-12 depending on what month it is.</param>
        /// <param name="day">1-31 depending on calendar day.</param>
        /// <param name="year">19-99 representing the second part of the 4 digit year. The first part of the year is always 20.</param>
        /// 
        /// <exception cref="ICOM7300Exception">Thrown if the serial communication fails. Nothing is done if the port is not open.</exception>
        ///
        public void SetDate(byte month, byte day, byte year)
        {
            // Invalid state.
            if (serialPort == null || serialPort.IsOpen == false)
            {
                return;
            }

            // The century byte is fixed at 0x20, so only years 2000-2099 can be expressed; year 24
            // becomes 0x24.
            byte[] setTimeCommand = { 0xfe, 0xfe, CIVAddress, 0xe0, 0x1a, 0x05, 0x00, 0x94, 0x20,
                convertByteToBCD(year), convertByteToBCD(month), convertByteToBCD(day), 0xfd };

            try
            {
                serialPort.Write(setTimeCommand, 0, setTimeCommand.Length);

                // A good call will return 'FE FE E0 (CIVAddress) FB FD' if we ignore any echo back
                List<byte> response = getResponse();

                if (response[4] != 0xFB)
                {
                    throw new ICOM7300Exception("The radio returned an error response when setting the date");
                }
            }
            catch (Exception ex)
            {
                throw new ICOM7300Exception("An error occurred setting the date " + ex.Message, ex);
            }
        }

        /// <summary>
        ///  Reads the memory at the requested channel number in the radio and returns that on success.
        /// 
        /// </summary>
        /// <param name="channelNumber">Memory channel requested from the radio</param>
        /// <returns>Returns the memory channel in the form of a MemoryChannel object, or null if the port is not open.</returns>
        /// 
        public MemoryChannel readMemoryChannel(byte channelNumber)
        {
            // Collects the reply from byte 6 onward, so channelData[1] is the BCD channel number
            // and channelData[2] the first field or the 0xFF empty marker.
            List<byte> channelData = new List<byte>();

            try
            {
                // Returns null only here; every other path returns a channel or throws.
                if (serialPort == null || serialPort.IsOpen == false)
                {
                    return null;
                }

                // Magic bytes to request right memory channel.
                byte[] requestCommand = { 0xFE, 0xFE, CIVAddress, 0xe0, 0x1a, 0x00, 0x00,
                    convertByteToBCD(channelNumber), 0xFD };

                serialPort.Write(requestCommand, 0, requestCommand.Length);

                List<byte> response = getResponse();

                // A good call will return 'FE FE E0 (CIVAddress) 1A 00 00, (Memory Channel)xx (Contents of memory channel) data FD'.
                for (int i = 6; i < response.Count; i++)
                {
                    channelData.Add(response[i]);
                }
            }
            catch (System.TimeoutException e)
            {
                throw new ICOM7300Exception("There was a timeout error reading memory channel " + channelNumber, e);
            }
            catch (System.ArgumentNullException e)
            {
                throw new ICOM7300Exception("Argument is null sending read memory request to radio", e);
            }
            catch (System.InvalidOperationException e)
            {
                throw new ICOM7300Exception("Invalid operation sending read memory request to radio", e);
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw new ICOM7300Exception("Argument out of range sending read memory request to radio", e);
            }
            catch (System.ArgumentException e)
            {
                throw new ICOM7300Exception("Bad argument sending read memory request to radio", e);
            }

            // The constructor indexes up to channelData[40] for non-empty channels, so a short
            // reply throws outside these handlers.
            return new MemoryChannel(channelData);
        }

        /// <summary>
        ///  Fills an array with serial port input bytes until the end of the response marker is read.
        /// 
        /// </summary>
        /// <returns>
        /// Returns a list of bytes.
        /// </returns>
        /// 
        /// <exception cref="ICOM7300Exception">Throws on communication problems or timeout errors.</exception>
        /// 
        private List<byte> fillBuffer()
        {
            // Reads one frame: everything up to and including the 0xFD terminator.
            var buffer = new List<byte>();

            try
            {
                // ReadByte returns an int, -1 at end of stream; the mask keeps the low byte for
                // the cast.
                byte input = (byte)(serialPort.ReadByte() & 0xFF);

                while (input != 0xFD)
                {
                    buffer.Add(input);

                    input = (byte)(serialPort.ReadByte() & 0xFF);
                }

                buffer.Add(input);
            }
            // On timeout
            catch (System.TimeoutException e)
            {
                throw new ICOM7300Exception("There was a timeout error while waiting for a response from the radio", e);
            }
            catch (System.InvalidOperationException e)
            {
                throw new ICOM7300Exception("Invalid operation reading from radio", e);
            }

            return buffer;
        }

        /// <summary>
        /// Skips frames not addressed from the radio to this controller, such as the command echoed
        /// back on the shared CI-V line, and returns the first frame whose bytes 2 and 3 are 0xE0
        /// and CIVAddress.
        /// </summary>
        private List<byte> getResponse()
        {
            if (serialPort == null)
            {
                return null;
            }

            // Read data until there is some data to put into the response buffer.
            List<byte> buffer = fillBuffer();

            // Some data might be echoed, discard anything that doesn't match the expected response message.
            while (buffer[2] != 0xE0 || buffer[3] != CIVAddress)
            {
                buffer = fillBuffer();
            }

            return buffer;
        }

        private static void debugDisplayBuffer(byte[] buffer)
        {
            foreach (byte x in buffer)
            {
                Console.Write("{0:X2} ", x);
            }

            Console.WriteLine("");
        }

        /// <summary>
        /// Converts an input value into BCD coded value
        /// </summary>
        /// 
        /// <param name="value">Value to convert to BCD.</param>
        /// <returns>Returns the BCD coded value for the input.</returns>
        public static byte convertByteToBCD(byte value)
        {
            // Valid for 0-99 only; 45 becomes 0x45, while 100 would yield 0xA0, which is not a BCD
            // digit pair.
            return (byte)((value / 10) * 16 + value % 10);
        }

        /// <summary>
        /// Cleanup - closes port, disposes of objects.
        /// </summary>
        /// 
        public void Dispose()
        {
            // Disposes without nulling the field, so the instance should not be used after
            // Dispose.
            if (serialPort != null)
            {
                serialPort.Dispose();
            }
        }
    }
}
