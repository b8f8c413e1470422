namespace VelveNix
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Text;

    /// <summary>
    /// Host side of the serial In-System Programming of the module's LPC21xx processor, on its own
    /// serial port. It synchronizes, unlocks, reads the boot code version and part id, writes the
    /// bootloader into RAM as uuencoded lines and starts it there. It reads its answers itself,
    /// without the DataReceived event.
    /// </summary>
    public class Lpc21Isp
    {
        /// <summary>
        /// ISP baud rate, this class's choice: the part takes the host's rate from the "?"
        /// (autobaud).
        /// </summary>
        private const int IspBaudRate = 38400;

        /// <summary>
        /// Crystal frequency in kHz told to the part after synchronizing (14.7456 MHz).
        /// </summary>
        private const string CrystalKHz = "14746";

        /// <summary>
        /// The bootloader goes to RAM at 0x40000200, above the 0x40000120-0x400001FF the ISP uses
        /// itself.
        /// </summary>
        private const uint RamAddress = 0x40000200;

        /// <summary>
        /// Synchronizing gives up after 25 tries of 400 ms, about 10 s to put the module in rescue mode.
        /// </summary>
        private const int SyncTries = 25;
        private const int LineBytes = 45;
        private const int LinesPerChecksum = 20;

        private SerialPort port;
        private bool echo = true;

        public delegate void SendingEventHandler(object sender, LpcSendingEventArgs args);
        public event SendingEventHandler Sending;
        public event EventHandler Synchronizing;

        public Lpc21Isp(string portName)
        {
            port = new SerialPort(portName, IspBaudRate, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.ReadTimeout = 400;
            port.WriteTimeout = 3000;
            port.NewLine = "\r\n";
            port.Encoding = Encoding.ASCII;
            port.Open();
        }

        /// <summary>
        /// Sends "?" until the part answers "Synchronized", then completes the handshake, gives the
        /// crystal frequency and turns the echo off ("A 0").
        /// </summary>
        public bool Synchronize()
        {
            for (int i = 0; i < SyncTries; i++)
            {
                if (Synchronizing != null) Synchronizing(this, new EventArgs());
                port.DiscardInBuffer();
                port.Write("?");
                if (readLine() != "Synchronized") continue;
                port.ReadTimeout = 3000;
                if (sendLine("Synchronized") && readLine() == "OK"
                    && sendLine(CrystalKHz) && readLine() == "OK"
                    && command("A 0"))
                {
                    echo = false;
                    return true;
                }
                port.ReadTimeout = 400;
            }
            return false;
        }

        public bool Unlock()
        {
            return command("U 23130");
        }

        /// <summary>
        /// "K" answers the boot code version as two lines, minor then major; returns "major.minor".
        /// </summary>
        public string ReadBootCode()
        {
            if (!command("K")) return null;
            string minor = readLine();
            string major = readLine();
            if (minor == null || major == null) return null;
            return major + "." + minor;
        }

        public string ReadPartID()
        {
            if (!command("J")) return null;
            return readLine();
        }

        /// <summary>
        /// Writes the stream into RAM with "W" (padded with zeros to a multiple of 4 bytes), as
        /// uuencoded lines with a checksum after every 20 lines and at the end, resending a block
        /// the part answers "RESEND"; then starts it with "G". Sending reports the stream's bytes
        /// of each line.
        /// </summary>
        public bool SendToRam(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            int length = (int)ms.Length;
            byte[] data = ms.ToArray();
            Array.Resize(ref data, (length + 3) & ~3);

            if (!command(string.Format("W {0} {1}", RamAddress, data.Length))) return false;
            int block = 0;
            while (block < data.Length)
            {
                int blockEnd = Math.Min(block + LineBytes * LinesPerChecksum, data.Length);
                int sum = 0;
                for (int i = block; i < blockEnd; i += LineBytes)
                {
                    int n = Math.Min(LineBytes, blockEnd - i);
                    for (int k = i; k < i + n; k++) sum += data[k];
                    port.Write(uuencode(data, i, n) + "\r\n");
                }
                port.Write(sum + "\r\n");
                string answer = readLine();
                if (answer == "RESEND") continue;
                if (answer != "OK") return false;
                for (int i = block; i < blockEnd && i < length; i += LineBytes)
                {
                    if (Sending != null) Sending(this, new LpcSendingEventArgs(Math.Min(LineBytes, length - i)));
                }
                block = blockEnd;
            }
            return command(string.Format("G {0} A", RamAddress));
        }

        public void Close()
        {
            port.Close();
        }

        /// <summary>
        /// One line: its length as a character, then 4 characters for every 3 bytes (0 written as
        /// '`').
        /// </summary>
        private static string uuencode(byte[] data, int offset, int count)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(uuchar(count));
            for (int i = offset; i < offset + count; i += 3)
            {
                int b0 = data[i];
                int b1 = i + 1 < offset + count ? data[i + 1] : 0;
                int b2 = i + 2 < offset + count ? data[i + 2] : 0;
                sb.Append(uuchar(b0 >> 2));
                sb.Append(uuchar(((b0 << 4) | (b1 >> 4)) & 0x3F));
                sb.Append(uuchar(((b1 << 2) | (b2 >> 6)) & 0x3F));
                sb.Append(uuchar(b2 & 0x3F));
            }
            return sb.ToString();
        }

        private static char uuchar(int v)
        {
            return v == 0 ? '`' : (char)(v + 0x20);
        }

        private bool command(string cmd)
        {
            return sendLine(cmd) && readLine() == "0";
        }

        /// <summary>
        /// Sends one line; while the echo is on, the part first repeats it.
        /// </summary>
        private bool sendLine(string line)
        {
            port.Write(line + "\r\n");
            return !echo || readLine() == line;
        }

        private string readLine()
        {
            try
            {
                return port.ReadLine().Trim();
            }
            catch (TimeoutException)
            {
                return null;
            }
        }
    }
}
