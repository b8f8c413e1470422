using System;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SerialLib {

    /// <summary>
    /// SmartSerialPort returns on WaitForX when data has arrived.
    /// With the Text- and BinaryMode features it is possible to 
    /// work simultaneously on the comport. From the binary data 
    /// is sent to the File, and from the Text data you can get 
    /// information while loading.
    /// </summary>

    public class SmartSerialPort : SerialPort {

        /// <summary>
        /// One static lock shared by every instance, so waiters on one port are also woken by data
        /// arriving on any other port.
        /// </summary>
        private static readonly Object lockobj = new object();
        
        /// <summary>
        /// XMODEM control bytes: ACK confirms a block, NAK rejects it, EOT ends the transfer.
        /// </summary>
        private const int XMODEM_ACK = (6);
        private const int XMODEM_NAK = (21);
	    private const int XMODEM_EOT = (4);

        public delegate void XModemSendEventHandler(Object sender, XModemSendEventArgs args);
        private XModemSendEventHandler m;
        public event XModemSendEventHandler XModemSendEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m -= value; }
        }
        protected virtual void OnXModemSend(XModemSendEventArgs args)
        {
            if (m != null) m(this, args);
        }

        public SmartSerialPort()
        {
        }

        public SmartSerialPort(IContainer container) 
            : base(container) {
        }

        public SmartSerialPort(String comport) 
            : base(comport) {
        }

        public SmartSerialPort(String comport, int baudrate)
            : base(comport, baudrate) {
        }

        public SmartSerialPort(String comport, int baudrate, Parity parity)
            : base(comport, baudrate, parity) {
        }

        public SmartSerialPort(String comport, int baudrate, Parity parity, int databits)
            : base(comport, baudrate, parity, databits) {
        }

        public SmartSerialPort(String comport, int baudrate, Parity parity, int databits, StopBits stopbits)
            : base(comport, baudrate, parity, databits, stopbits) {
        }

        public SmartSerialPort(SerialSettings s)
            : base(s.comport, s.baudrate, s.parity, s.databits, s.stopbits) {
            Handshake = s.handshake;
        }

        /// <summary>
        /// Holds text received in text mode until a WaitForString match consumes it; only the
        /// matched prefix is ever removed.
        /// </summary>
        private StringBuilder received = new StringBuilder(1024 * 1024 * 2);
        private int readBytes = 0;

        /// <summary>
        /// Tracks which DataReceived handler is attached so switchMode never attaches one twice or
        /// removes one that is absent.
        /// </summary>
        private Mode mode = Mode.NO_MODE;
        public enum Mode
        {
            NO_MODE = 0,
            DATA_MODE = 1,
            TEXT_MODE = 2
        };

        /// <summary>
        /// Swaps the DataReceived subscription so at most one of the byte or text handlers is
        /// attached at a time. Removal works with a new delegate because delegates compare equal by
        /// target and method.
        /// </summary>
        private Mode switchMode(Mode newMode)
        {
            switch (mode)
            {
                case Mode.NO_MODE:
                    switch (newMode)
                    {
                        case Mode.NO_MODE:
                            break;
                        case Mode.DATA_MODE:
                            DataReceived += new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                        case Mode.TEXT_MODE:
                            DataReceived += new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                    }
                    break;
                case Mode.DATA_MODE:
                    switch (newMode)
                    {
                        case Mode.NO_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                        case Mode.DATA_MODE:
                            break;
                        case Mode.TEXT_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            DataReceived += new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                    }
                    break;
                case Mode.TEXT_MODE:
                    switch (newMode)
                    {
                        case Mode.NO_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(TextReceivedHandler);
                            break;
                        case Mode.DATA_MODE:
                            DataReceived -= new SerialDataReceivedEventHandler(TextReceivedHandler);
                            DataReceived += new SerialDataReceivedEventHandler(ByteReceivedHandler);
                            break;
                        case Mode.TEXT_MODE:
                            break;
                    }
                    break;
            }
            mode = newMode;

            return newMode;
        }

        /// <summary>
        /// Set TextMode on or off. You can use the WaitFor..() 
        /// methods after switching TextMode on.
        /// While TextMode is on, all characters are read and can 
        /// be found with the WaitFor..() methods
        /// </summary>
        /// <param name="on"></param>
        public void TextMode(bool on)
        {
            if (on) switchMode(Mode.TEXT_MODE);
            else switchMode(Mode.NO_MODE);
        }

        public void CountDataMode(bool on)
        {
            if (on) switchMode(Mode.DATA_MODE);
            else switchMode(Mode.NO_MODE);
        }

        /// <summary>
        /// Open like normal but also set some properties.
        /// Throws exception when it fails.
        /// </summary>
        public new void Open()
        {
            base.Open();

            DiscardInBuffer();
            DiscardOutBuffer();
            if (!isMono) DiscardNull = false;
            DtrEnable = true;
            monoRaiseDataReceived();
        }

        /// <summary>
        /// Open like normal but also set some properties.
        /// Throws exception when it fails.
        /// </summary>
        public void Open(SerialSettings s)
        {
            // Settings must be applied before base.Open so the port opens with them.
            BaudRate = s.baudrate;
            DataBits = s.databits;
            Parity = s.parity;
            StopBits = s.stopbits;
            Handshake = s.handshake;

            base.Open();

            DiscardInBuffer();
            DiscardOutBuffer();
            if (!isMono) DiscardNull = false;
            monoRaiseDataReceived();
        }

        /// <summary>
        /// Mono's SerialPort throws on DiscardNull (false is its default anyway) and never raises
        /// DataReceived. There a thread started at each Open raises it, through Mono's internal
        /// OnDataReceived, while the port is open and has bytes waiting; a later Open ends it.
        /// </summary>
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;
        private object monoPoller;

        private void monoRaiseDataReceived()
        {
            if (!isMono) return;
            object me = monoPoller = new object();
            System.Reflection.MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            new Thread(delegate() {
                while (monoPoller == me && IsOpen) {
                    try {
                        if (BytesToRead > 0) raise.Invoke(this, args);
                    } catch (Exception) {
                    }
                    Thread.Sleep(5);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Get maximum baudrate between the available ones
        /// </summary>
        public int GetMaxBaudRate()
        {
            int[] baudtest = { 460800, 230400, 115200, 57600 };
            int originalBaud = 0;
            int maxBaud = 57600;

            if (IsOpen)
            {
                originalBaud = BaudRate;
            }

            Close();

            foreach (int b in baudtest)
            {
                bool success = true;

                try
                {
                    BaudRate = b;
                    // This calls the new Open, so every successful probe also discards buffers and
                    // sets DTR.
                    Open();
                }
                catch (Exception)
                {
                    success = false;
                }

                if (success)
                {
                    Close();
                    maxBaud = b;
                    break;
                }
            }
            if (originalBaud > 0)
            {
                BaudRate = originalBaud;
                Open();
            }

            return maxBaud;
        }

        /// <summary>
        /// Watis for the specified string.
        /// All regexp-special characters in str will be escaped ( symbol \ in front of it).
        /// If you want to keep the specialmeaning, use the overload with bool regexp and
        /// let regexp = true;
        /// Using timeout (with default 1 min)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public Boolean WaitForString(String str)
        {
            string dummy;
            return WaitForString(str, new TimeSpan(0, 1, 0), false, out dummy);
        }

        /// <summary>
        /// Watis for the specified regexp or string. 
        /// Using timeout (with default 1 min)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="regexp">Indicates wether str should be treated as a regular expression in .NET syntax</param>
        /// <returns></returns>
        public Boolean WaitForString(String str, bool regexp)
        {
            string dummy;
            return WaitForString(str, new TimeSpan(0, 1, 0), regexp, out dummy);
        }

        /// <summary>
        /// Watis for the specified regexp or string.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="timeout"></param>
        /// <param name="regexp">Indicates wether str should be treated as a regular expression in .NET syntax</param>
        /// <returns></returns>
        public Boolean WaitForString(String str, TimeSpan timeout, bool regexp)
        {
            string dummy;
            return WaitForString(str, timeout, regexp, out dummy);
        }

        /// <summary>
        /// Watis for the specified regexp or string.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="timeout"></param>
        /// <param name="regexp">Indicates wether str should be treated as a regular expression in .NET syntax</param>
        /// <returns></returns>
        public Boolean WaitForString(String str, TimeSpan timeout, bool regexp, out String stringmatch)
        {
            return WaitForString(str, timeout, regexp, RegexOptions.None, out stringmatch);
        }

        /// <summary>
        /// Watis for the specified regexp or string.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="timeout"></param>
        /// <param name="regexp">Indicates wether str should be treated as a regular expression in .NET syntax</param>
        /// <returns></returns>
        public Boolean WaitForString(String str, TimeSpan timeout, bool regexp, RegexOptions opt, out String stringmatch)
        {
            bool wasSuccessfull = false;
            DateTime start = System.DateTime.Now;
            DateTime end = start.Add(timeout);

            stringmatch = null;

            Regex reg;

            if (regexp) reg = new Regex(str, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | opt);
            else reg = new Regex(Regex.Escape(str), RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | opt);

            lock (lockobj) {
                // The extra 100 ms lets one last match run after the wait expires, since
                // Monitor.Wait returns at the deadline.
                while (!wasSuccessfull && DateTime.Now < (end + new TimeSpan(0, 0, 0, 0, 100))) {
                    Match mat = reg.Match(received.ToString());

                    if (mat.Success) {
                        wasSuccessfull = true;
                        received.Remove(0, mat.Index + mat.Length);
                        stringmatch = mat.Value;

                    } else {
                        TimeSpan timediff = end.Subtract(DateTime.Now);

                        if (timediff > TimeSpan.Zero) {
                            // Monitor.Wait releases the lock, so the text handler can append and
                            // pulse during the wait.
                            Monitor.Wait(lockobj, timediff); // wait for signal
                        }
                    }
                }
            }

            return wasSuccessfull;
        }

        /// <summary>
        /// Watis for the specified amount of bytes.
        /// Using timeout (with default 1 min)
        /// </summary>
        /// <param name="numOfBytes"></param>
        /// <returns></returns>
        public Boolean WaitForBytes(int numOfBytes)
        {
            return WaitForBytes(numOfBytes, new TimeSpan(0, 1, 0));
        }

        /// <summary>
        /// Waits for the specified amount of bytes.
        /// </summary>
        /// <param name="numOfBytes"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public Boolean WaitForBytes(int numOfBytes, TimeSpan timeout)
        {
            DateTime start = DateTime.Now;
            DateTime end = start.Add(timeout);
            bool wasSuccessfull = false;

            while (!wasSuccessfull && DateTime.Now < (end + new TimeSpan(0, 0, 0, 0, 100))) {
                lock (lockobj) {
                    // Bytes come in chunks, so the count may pass the number asked for.
                    if (readBytes >= numOfBytes) {
                        wasSuccessfull = true;
                        readBytes = 0;
                    } else {
                        TimeSpan timediff = end.Subtract(DateTime.Now);
                        if (timediff > TimeSpan.Zero) {
                            Monitor.Wait(lockobj, timediff);
                        }
                    }
                }
            }

            lock (lockobj) {
                readBytes = 0;
            }
            return wasSuccessfull;
        }

        /// <summary>
        /// DataHandler when receiving bytes
        /// </summary>
        private void ByteReceivedHandler(Object o, SerialDataReceivedEventArgs args) {
            try {
                lock (lockobj) {
                    byte[] b = new byte[2048];
                    // The data is thrown away; only the byte count is kept, for WaitForBytes.
                    int num = Read(b, 0, b.Length);
                    readBytes += num;
                    // Read exceptions are swallowed so a failure on the event thread does not
                    // bring down the process.
                    Monitor.PulseAll(lockobj);
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// DataHandler when receiving chars
        /// </summary>
        private void TextReceivedHandler(Object o, SerialDataReceivedEventArgs args) {
            switch (args.EventType) {
                case SerialData.Chars:
                    // Allocates exactly the bytes pending. Read may return fewer chars, so only
                    // the part actually read is appended.
                    int bytesToRead = BytesToRead;
                    if (bytesToRead <= 0) break;

                    char[] buffer = new char[bytesToRead];

                    try {
                        int read = Read(buffer, 0, bytesToRead);
                        char[] actbuffer = new char[read];
                        Array.Copy(buffer, actbuffer, read);

                        lock (lockobj) {
                            received.Append(actbuffer);
                            Monitor.PulseAll(lockobj);
                        }
                    } catch (Exception) {
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends the stream as 133-byte XMODEM-CRC blocks: SOH, block number, its complement, 128
        /// data bytes and a big-endian CRC-16. It assumes the receiver has already sent its initial
        /// 'C'. The stream is closed only when the method returns normally. Text mode is turned off
        /// first so its handler does not consume the receiver's answers.
        /// </summary>
        public Boolean XModemSend(Stream inputStream)
        {
            Byte blockNumber = 0;
            Boolean success = false;
            BufferedStream stream = new BufferedStream(inputStream);
            byte[] buffer = new byte[133];

            TextMode(false);

            int i;
            int read;
            do
            {
                // clear buffer
                for (i = 0; i < 133; i++) buffer[i] = (byte)0;

                // read next data block and increase the blocknumber
                read = stream.Read(buffer, 3, 128);
                // Byte arithmetic wraps 255 to 0, matching XMODEM's modulo-256 block numbering;
                // the first block is 1.
                blockNumber++;

                // prepare buffer
                buffer[0] = 1;
                buffer[1] = blockNumber;
                // The one's complement of the block number, for example 3 gives 252.
                buffer[2] = (byte)(255 - (int)blockNumber);

                // calculate fcs
                ushort fcs = xmodemCalcrc(buffer, 3, 128);
                buffer[131] = (byte)((fcs >> 8) & 0xFF);
                buffer[132] = (byte)(fcs & 0xFF);

                // write data block; once the input has ended on a block boundary, only the EOT
                // below is sent
                try
                {
                    if (read > 0) Write(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                    success = false;
                    break;
                }

                // read modem answer
                try
                {
                    byte answer = read > 0 ? (byte)ReadByte() : (byte)XMODEM_ACK;

                    // A NAK (a line error) asks for the same block again.
                    while (answer == 'C' || answer == XMODEM_NAK)
                    {
                        if (answer == XMODEM_NAK) Write(buffer, 0, buffer.Length);
                        answer = (byte)ReadByte();
                    }

                    // if everything is ok read next block 
                    if (answer == XMODEM_ACK)
                    {
                        OnXModemSend(new XModemSendEventArgs(read));

                        // if finished, send EOT and receive XMODEM_ACK
                        if (read < 128)
                        {
                            byte[] eot = new byte[1] { XMODEM_EOT };

                            Write(eot, 0, 1);

                            answer = (byte)ReadByte();
                            if (answer == XMODEM_ACK)
                            {
                                success = true;
                            }
                            else success = false;
                        }
                    }
                    else
                    {
                        success = false;
                        break;
                    }
                }
                catch (TimeoutException)
                {
                    success = false;
                    break;
                }
            } while (read == 128);

            stream.Close();

            return success;
        }
        /// <summary>
        /// CRC-16 with polynomial 0x1021, starting at 0, MSB first, as XMODEM-CRC uses. It covers
        /// only the 128 data bytes, not the header.
        /// </summary>
        private ushort xmodemCalcrc(byte[] buffer, int offset, int count)
        {
            ushort x;
            ushort crc = 0;
            int end = offset + count;

            for (int i = offset; i < end; i++)
            {
                x = (ushort)(crc ^ ((buffer[i] & 0xFF) << 8));
                for (ushort y = 0; y < 8; y++)
                {
                    if ((x & 0x8000) > 0) x = (ushort)((x << 1) ^ 0x1021);
                    else x <<= 1;
                }
                crc = x;
            }
            return (ushort)(crc & 0xFFFF);
        }

        /// <summary>
        /// Get the available portnames, sorted ascending by COMX
        /// </summary>
        public static String[] GetPortNames()
        {
            ArrayList ports = new ArrayList();
            foreach (string s in SerialPort.GetPortNames()) {
                ports.Add(s);
            }
            ports.Sort(new ComPortComparer());
            
            return (String[])ports.ToArray(typeof(string));
        }
    }
}

/// <summary>
/// Array sort() routine helper function
/// </summary>
public class ComPortComparer : IComparer
{
    /// <summary>
    /// Skips the first three characters and compares the rest as numbers. If either part does not
    /// parse, it falls back to comparing the whole strings. Names shorter than three characters
    /// make Substring throw.
    /// </summary>
    public int Compare(Object x, Object y)
    {
        string first = (string)x;
        string second = (string)y;

        string firstnumstr = first.Substring(3);
        string secondnumstr = second.Substring(3);

        int firstnum, secondnum;
        if (int.TryParse(firstnumstr, out firstnum) && int.TryParse(secondnumstr, out secondnum)) { // typical comXX
            if (firstnum < secondnum) { // ascending
                return -1;
            } else if (firstnum == secondnum) {
                return 0;
            } else {
                return 1;
            }
        } else {
            return first.CompareTo(second);
        }
    }
}
