/*
 * Drives a firmware load onto a module over a serial port and reports progress and outcome through
 * five events. A package file or caller streams supply a bootloader plus optional BGW firmware and
 * application images. The bootloader goes in first, through Lpc21Isp in rescue mode or by XModem
 * after an AT escape. The port is then reopened without handshake so that text commands can erase
 * flash, raise the baud rate, take each image by XModem, dump flash into a stream and finish.
 * serialSettings must be set beforehand, and each reported failure and each completed load end in
 * ExitFirmwareLoading, which closes the ports and raises Stop.
 */
namespace VelveNix
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using SerialLib;

    public class FirmwareLoader
    {
        /// <summary>
        /// Backing delegates for the five public events; the add and remove accessors below change
        /// them while holding the instance lock that MethodImplOptions.Synchronized takes.
        /// </summary>
        private FirmwareDownloadStartEventHandler firmwareDownloadStart;
        private EventHandler firmwareDownloadStop;
        private FirmwareDownloadingEventHandler firmwareDownloading;
        private FirmwareDownloadStatusEventHandler firmwareDownloadStatus;
        private EventHandler synchronizing;
        /// <summary>
        /// Starts empty rather than null, so the null checks in the parameterless overloads pass
        /// and the File.Exists test in LoadFirmware(bool) decides whether anything runs.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// Sizes the dump buffer and is added to the progress total when a dump stream is given; it
        /// equals the dump's 32768 lines of 16 bytes each (32768 × 16 = 524288).
        /// </summary>
        private const int SPIdumpNbrOfBytes = 0x80000;
        /// <summary>
        /// Set only by LoadFirmware(bool) from the package; the stream overloads leave it as it
        /// was, so their status messages show an earlier version or nothing.
        /// </summary>
        private string version;
        /// <summary>
        /// Options read by the stream overload once the bootloader answers: raise the baud rate (on
        /// by default), erase flash before sending, and dump flash, which needs a dump stream
        /// passed in.
        /// </summary>
        public bool MaximizeLoadSpeed = true;
        public bool EraseFlashMemory;
        public bool DumpSPIFlash;
        /// <summary>
        /// Replaced by a new port on every stream load; ExitFirmwareLoading closes whichever port
        /// is current.
        /// </summary>
        private SmartSerialPort ssp;
        /// <summary>
        /// Created only in rescue mode and kept afterwards, so ExitFirmwareLoading also closes it
        /// on later loads.
        /// </summary>
        private Lpc21Isp isp;
        /// <summary>
        /// Must be set before a load; its handshake is overwritten with None once the bootloader is
        /// in, and that change stays for later loads.
        /// </summary>
        public SerialSettings serialSettings;
        /// <summary>
        /// RESCUE sends the bootloader through Lpc21Isp; any other value uses the AT escape and
        /// XModem.
        /// </summary>
        private LoadingMode loadMode;

        public event FirmwareDownloadStartEventHandler FirmwareDownloadStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.firmwareDownloadStart = (FirmwareDownloadStartEventHandler) Delegate.Combine(this.firmwareDownloadStart, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.firmwareDownloadStart = (FirmwareDownloadStartEventHandler) Delegate.Remove(this.firmwareDownloadStart, value);
            }
        }

        public event EventHandler FirmwareDownloadStop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.firmwareDownloadStop = (EventHandler) Delegate.Combine(this.firmwareDownloadStop, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.firmwareDownloadStop = (EventHandler) Delegate.Remove(this.firmwareDownloadStop, value);
            }
        }

        public event FirmwareDownloadingEventHandler FirmwareDownloading
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.firmwareDownloading = (FirmwareDownloadingEventHandler) Delegate.Combine(this.firmwareDownloading, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.firmwareDownloading = (FirmwareDownloadingEventHandler) Delegate.Remove(this.firmwareDownloading, value);
            }
        }

        public event FirmwareDownloadStatusEventHandler FirmwareDownloadStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.firmwareDownloadStatus = (FirmwareDownloadStatusEventHandler) Delegate.Combine(this.firmwareDownloadStatus, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.firmwareDownloadStatus = (FirmwareDownloadStatusEventHandler) Delegate.Remove(this.firmwareDownloadStatus, value);
            }
        }

        public event EventHandler Synchronizing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.synchronizing = (EventHandler) Delegate.Combine(this.synchronizing, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.synchronizing = (EventHandler) Delegate.Remove(this.synchronizing, value);
            }
        }


        /// <summary>
        /// Each On* method calls its delegate only when a handler is attached; handlers run
        /// synchronously on the thread doing the load.
        /// </summary>
        protected virtual void OnFirmwareDownloadStart(FirmwareDownloadStartEventArgs args)
        {
            if (this.firmwareDownloadStart != null)
            {
                this.firmwareDownloadStart(this, args);
            }
        }

        protected virtual void OnFirmwareDownloadStop()
        {
            this.OnFirmwareDownloadStop(new EventArgs());
        }

        protected virtual void OnFirmwareDownloadStop(EventArgs e)
        {
            if (this.firmwareDownloadStop != null)
            {
                this.firmwareDownloadStop(this, e);
            }
        }

        protected virtual void OnFirmwareDownloading(FirmwareDownloadingEventArgs args)
        {
            if (this.firmwareDownloading != null)
            {
                this.firmwareDownloading(this, args);
            }
        }

        protected virtual void OnFirmwareDownloadStatus(FirmwareDownloadStatusEventArgs args)
        {
            if (this.firmwareDownloadStatus != null)
            {
                this.firmwareDownloadStatus(this, args);
            }
        }

        protected virtual void OnSynchronizing(EventArgs e)
        {
            if (this.synchronizing != null)
            {
                this.synchronizing(this, e);
            }
        }

        protected virtual void OnSynchronizing()
        {
            this.OnSynchronizing(new EventArgs());
        }

        public LoadingMode LoadMode
        {
            get
            {
                return this.loadMode;
            }
            set
            {
                this.loadMode = value;
            }
        }

        /// <summary>
        /// Package path read by LoadFirmware(bool); LoadFirmware(string) overwrites it.
        /// </summary>
        public string cbzFileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                this.fileName = value;
            }
        }

        /// <summary>
        /// Subscribed to each new port's XModem progress, forwarding its sent byte count as a
        /// FirmwareDownloading event.
        /// </summary>
        private void XModemDownloadHandler(object sender, XModemSendEventArgs args)
        {
            FirmwareDownloadingEventArgs e = new FirmwareDownloadingEventArgs(args.sentBytes);
            this.OnFirmwareDownloading(e);
        }

        /// <summary>
        /// Subscribed only in rescue mode, forwarding Lpc21Isp sending progress the same way.
        /// </summary>
        private void LpcSendingHandler(object sender, LpcSendingEventArgs args)
        {
            FirmwareDownloadingEventArgs e = new FirmwareDownloadingEventArgs(args.sentBytes);
            this.OnFirmwareDownloading(e);
        }

        private void LpcSynchronizingEventHandler(object sender, EventArgs args)
        {
            this.OnSynchronizing();
        }

        /// <summary>
        /// The object parameter is ignored; it lets this method serve as a thread-pool callback.
        /// An exception ends the load as failed, so results arrive only through events.
        /// </summary>
        public void LoadFirmware(object stateinfo)
        {
            try
            {
                if(this.cbzFileName != null)
                    this.LoadFirmware(true);
            }
            catch (Exception ex)
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. " + ex.Message));
                this.ExitFirmwareLoading();
            }
        }

        /// <summary>
        /// Same as the callback overload, for direct calls from code that has no state object.
        /// </summary>
        public void LoadFirmware()
        {
            try
            {
                if (this.cbzFileName != null)
                    this.LoadFirmware(true);
            }
            catch (Exception ex)
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. " + ex.Message));
                this.ExitFirmwareLoading();
            }
        }

        /// <summary>
        /// haveCbz is not read. A missing file returns without any event; otherwise the package's
        /// bootloader, application and BGW streams are loaded with no dump stream. Exceptions here
        /// reach the caller unless one of the catching overloads called it.
        /// </summary>
        public void LoadFirmware(bool haveCbz)
        {
            if (File.Exists(this.cbzFileName))
            {
                CbzFile file = new CbzFile(this.cbzFileName);
                file.Read();
                this.version = file.Version;
                this.LoadFirmware(file.Bootloader, file.ApplicationBin, file.BGWFirmware, null);
            }
        }

        /// <summary>
        /// Stores the path for later loads too, then loads it without the catching wrapper, so
        /// errors propagate.
        /// </summary>
        public void LoadFirmware(string filename)
        {
            this.cbzFileName = filename;
            this.LoadFirmware(true);
        }

        /// <summary>
        /// Bootloader plus a dump stream only: no images are sent, and the dump happens only if
        /// DumpSPIFlash is set.
        /// </summary>
        public void LoadFirmware(Stream bootloader_i, Stream dumpFile_i)
        {
            this.LoadFirmware(bootloader_i, null, null, dumpFile_i);
        }

        public void LoadFirmware(Stream bootloader_i, Stream application_i, Stream bgwFirmware_i)
        {
            this.LoadFirmware(bootloader_i, application_i, bgwFirmware_i, null);
        }

        /// <summary>
        /// Only bootloader_i is required; null image streams are skipped. Image streams are used
        /// from their start, while the dump stream is written at its current position and closed
        /// after a dump.
        /// </summary>
        public void LoadFirmware(Stream bootloader_i, Stream application_i, Stream bgwFirmware_i, Stream dumpFile_i)
        {
            BufferedStream bs_bootloader = null;
            BufferedStream bs_application = null;
            BufferedStream bs_bgwFirmware = null;
            BufferedStream bs_dumpFile = null;
            // Total bytes announced in the Start event. Example: an 8192-byte bootloader, a
            // 200000-byte application, no BGW image and a dump stream give 8192 + 200000 + 524288
            // = 732480.
            int num = 0;
            if (bootloader_i == null)
            {
                // A null bootloader ends the call before any port is opened or event raised.
                return;
            }
            bs_bootloader = new BufferedStream(bootloader_i);
            num += (int) bs_bootloader.Length;
            // Rewinds so the whole image is sent even if the caller left the stream positioned
            // elsewhere; the other image streams are rewound the same way.
            bs_bootloader.Seek(0L, SeekOrigin.Begin);
            if (application_i != null)
            {
                bs_application = new BufferedStream(application_i);
                num += (int) bs_application.Length;
                bs_application.Seek(0L, SeekOrigin.Begin);
            }
            if (bgwFirmware_i != null)
            {
                bs_bgwFirmware = new BufferedStream(bgwFirmware_i);
                num += (int) bs_bgwFirmware.Length;
                bs_bgwFirmware.Seek(0L, SeekOrigin.Begin);
            }
            if (dumpFile_i != null)
            {
                bs_dumpFile = new BufferedStream(dumpFile_i);
                num += SPIdumpNbrOfBytes;
            }
            this.ssp = new SmartSerialPort(this.serialSettings);
            try
            {
                // Timeouts of 3000 ms for writes and reads on the new port.
                this.ssp.WriteTimeout = 0xbb8;
                this.ssp.ReadTimeout = 0xbb8;
                this.ssp.Open();
            }
            catch (Exception)
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Could not open " + this.ssp.PortName));
                this.ExitFirmwareLoading();
                return;
            }
            this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, this.ssp.PortName + " Connected. Preparing download..."));
            this.ssp.XModemSendEvent += new SmartSerialPort.XModemSendEventHandler(this.XModemDownloadHandler);
            if (this.LoadMode == LoadingMode.RESCUE)
            {
                string bootCode = null;
                // Closes this port before Lpc21Isp is built on the same COM port name; PortName is
                // still read from it for messages.
                this.ssp.Close();
                isp = new Lpc21Isp(this.serialSettings.comport);
                isp.Synchronizing += new EventHandler(this.LpcSynchronizingEventHandler);
                isp.Sending += new Lpc21Isp.SendingEventHandler(this.LpcSendingHandler);
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, this.ssp.PortName + " Synchronizing... Put the module in rescue mode!"));
                // Synchronize, Unlock, ReadBootCode and ReadPartID must each succeed, in that
                // order, before the bootloader goes into RAM; the two strings read are only
                // checked for null and not used.
                if (!isp.Synchronize())
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Please put the module in rescue mode!"));
                    this.ExitFirmwareLoading();
                    return;
                }
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, this.ssp.PortName + " Synchronized!"));
                if (!isp.Unlock())
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Could not unlock module!"));
                    this.ExitFirmwareLoading();
                    return;
                }
                bootCode = isp.ReadBootCode();
                if (bootCode == null)
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Could not get data from module (bootcode)"));
                    this.ExitFirmwareLoading();
                    return;
                }
                bootCode = null;
                bootCode = isp.ReadPartID();
                if (bootCode == null)
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Could not get data from module (part id)"));
                    this.ExitFirmwareLoading();
                    return;
                }
                // Start is raised only after these checks pass, so a failed handshake never
                // announces a progress total.
                this.OnFirmwareDownloadStart(new FirmwareDownloadStartEventArgs(num));
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, "Downloading firmware version " + this.version));
                isp.SendToRam(bs_bootloader);
                isp.Close();
                // Both connections are closed; the shared steps below reopen ssp with the
                // bootloader running.
                this.ssp.Close();
            }
            else
            {
                // Text mode for the AT dialogue; binary mode is set again before the XModem
                // transfer.
                this.ssp.TextMode(true);
                bool flag = this.enterAtMode();
                if (!flag)
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Please restart the module check your serial settings!"));
                    this.ExitFirmwareLoading();
                    return;
                }
                flag = this.enterXmodemMode();
                if (!flag)
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Please restart the module check your serial settings!"));
                    this.ExitFirmwareLoading();
                    return;
                }
                this.ssp.TextMode(false);
                this.OnFirmwareDownloadStart(new FirmwareDownloadStartEventArgs(num));
                this.ssp.XModemSend(bs_bootloader);
                this.ssp.Close();
            }
            // Both branches rejoin here. Handshake is turned off in the shared settings before
            // reopening, so the bootloader is reached without flow control, and later loads
            // inherit this.
            this.serialSettings.handshake = Handshake.None;
            this.ssp.Open(this.serialSettings);
            this.ssp.TextMode(true);
            // Sends "?" once a second until OK arrives, for up to ten seconds.
            int tries = 10;
            do
            {
                this.ssp.Write("?\r");
            }
            while (!this.ssp.WaitForString("OK", new TimeSpan(0, 0, 1), false) && --tries > 0);
            // tries is zero only if all ten waits failed: an OK on the tenth try leaves it at 1,
            // since the decrement runs only after a failed wait.
            if (tries == 0)
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                this.ExitFirmwareLoading();
                return;
            }
            if (this.EraseFlashMemory)
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, "Erasing flash memory..."));
                // Erases the same base and length that the dump reads, allowing up to 10 seconds
                // for OK.
                this.ssp.Write("e 0x80000000 0x80000 \r");
                if (!this.ssp.WaitForString("OK", new TimeSpan(0, 0, 10), false))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed to erase flash memory. Stopping..."));
                    this.ExitFirmwareLoading();
                    return;
                }
            }
            if (this.MaximizeLoadSpeed)
            {
                int maxBaudRate = this.ssp.GetMaxBaudRate();
                // The rate goes out in lowercase hex, so 115200 is sent as r 1c200; after the
                // module's OK the port is reopened at that rate to match it.
                string str2 = Convert.ToString(maxBaudRate, 0x10);
                this.ssp.Write("r " + str2 + "\r");
                if (!this.ssp.WaitForString("OK", new TimeSpan(0, 0, 10), false))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                    this.ExitFirmwareLoading();
                    return;
                }
                this.ssp.TextMode(false);
                this.ssp.Close();
                this.ssp.BaudRate = maxBaudRate;
                this.ssp.Open();
            }
            // One-second pause before the first image command, taken whether or not the rate
            // changed.
            Thread.Sleep(0x3e8);
            if ((bs_bgwFirmware != null) || (bs_application != null))
            {
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, "Downloading firmware version " + this.version));
            }
            // The BGW image is sent after the command x 80000000 and the application after x 0.
            // Each waits up to 10 seconds for C, the XModem-CRC receiver's request, before
            // switching to binary mode for the transfer.
            if (bs_bgwFirmware != null)
            {
                this.ssp.TextMode(true);
                this.ssp.Write("x 80000000\r");
                if (!this.ssp.WaitForString("C", new TimeSpan(0, 0, 10), false))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                    this.ExitFirmwareLoading();
                    return;
                }
                this.ssp.TextMode(false);
                if (!this.ssp.XModemSend(bs_bgwFirmware))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                    this.ExitFirmwareLoading();
                    return;
                }
                // A one-second pause follows each image before the next command.
                Thread.Sleep(0x3e8);
            }
            if (bs_application != null)
            {
                this.ssp.TextMode(true);
                this.ssp.Write("x 0\r");
                if (!this.ssp.WaitForString("C", new TimeSpan(0, 0, 10), false))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                    this.ExitFirmwareLoading();
                    return;
                }
                this.ssp.TextMode(false);
                if (!this.ssp.XModemSend(bs_application))
                {
                    this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.FAILED, "Failed. Restart module and try again."));
                    this.ExitFirmwareLoading();
                    return;
                }
                Thread.Sleep(0x3e8);
            }
            this.ssp.TextMode(true);
            if (this.DumpSPIFlash)
            {
                // The dump reopens without handshake and restores RequestToSend afterwards.
                this.ssp.Close();
                this.ssp.Handshake = Handshake.None;
                this.ssp.Open();
                StringBuilder builder = new StringBuilder(0x200000);
                uint num3 = 0x80000000;
                uint num2 = 0x80000;
                int num5 = 0;
                byte[] buffer = new byte[SPIdumpNbrOfBytes];
                this.ssp.TextMode(false);
                this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, "Dumping memory!"));
                // Address and length go out as uppercase hex, giving d 80000000 80000.
                this.ssp.Write(string.Format("d {0} {1}\r", num3.ToString("X"), num2.ToString("X")));
                int index = 0;
                this.ssp.NewLine = "\r\n";
                // The first line after the command is skipped; the next 32768 lines are read, each
                // reported as 16 bytes, so progress for the dump totals exactly the 524288 counted
                // into the Start total.
                this.ssp.ReadLine();
                while (index < 0x8000)
                {
                    string str3 = this.ssp.ReadLine();
                    builder.Append(str3);
                    index++;
                    this.OnFirmwareDownloading(new FirmwareDownloadingEventArgs(0x10));
                }
                // Each run of sixteen two-digit hex values, each followed by a space, fills 16
                // buffer bytes at match number × 16; for example a match starting 0A 1B stores 10
                // and 27 in its first two bytes, read from offsets 0 and 3.
                Regex regex = new Regex("([0-9A-F]{2} ){16}", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Multiline);
                foreach (Match match in regex.Matches(builder.ToString()))
                {
                    int startIndex = 0;
                    while (startIndex < 0x10)
                    {
                        buffer[(num5 * 0x10) + startIndex] = byte.Parse(match.Value.Substring(startIndex * 3, 2), NumberStyles.HexNumber);
                        startIndex++;
                    }
                    num5++;
                }
                // The whole 524288-byte buffer is written, bytes not filled by a match staying
                // zero, and the dump stream is closed.
                bs_dumpFile.Write(buffer, 0, buffer.Length);
                bs_dumpFile.Close();
                this.ssp.Close();
                this.ssp.Handshake = Handshake.RequestToSend;
                this.ssp.Open();
            }
            // Sends the final command without waiting for a reply, then reports completion with
            // the package version.
            this.ssp.Write("b 0\r");
            this.OnFirmwareDownloadStatus(new FirmwareDownloadStatusEventArgs(StatusMode.INFO, "Firmware download complete! Version: " + this.version));
            this.ssp.TextMode(false);
            this.ExitFirmwareLoading();
        }

        /// <summary>
        /// Closes the port and, in rescue mode, the ISP's port. Close errors are ignored so the Stop
        /// event is always raised on these exit paths.
        /// </summary>
        private void ExitFirmwareLoading()
        {
            try
            {
                this.ssp.Close();
                if (this.isp != null) this.isp.Close();
            }
            catch (Exception)
            {
            }
            this.OnFirmwareDownloadStop();
        }

        /// <summary>
        /// Tries the escape up to twice: clear buffers, 1300 ms of silence, ///, another 1300 ms,
        /// then AT, and wait 1 second for OK. The worst case is about 2 × (1.3 + 1.3 + 1) = 7.2
        /// seconds; any exception counts as failure.
        /// </summary>
        private bool enterAtMode()
        {
            bool flag = false;
            int num = 2;
            try
            {
                do
                {
                    this.ssp.DiscardInBuffer();
                    this.ssp.DiscardOutBuffer();
                    Thread.Sleep(0x514);
                    this.ssp.Write("///");
                    Thread.Sleep(0x514);
                    this.ssp.WriteLine("AT\r");
                    flag = this.ssp.WaitForString("OK", new TimeSpan(0, 0, 1), false);
                    num--;
                }
                while (!flag && (num > 0));
            }
            catch (Exception)
            {
                return false;
            }
            return flag;
        }

        /// <summary>
        /// Sends the AT command and waits up to 5 seconds for C, the XModem-CRC receiver's start
        /// request; exceptions here are not caught and reach the caller.
        /// </summary>
        private bool enterXmodemMode()
        {
            this.ssp.Write("at*amdbl=1\r");
            return this.ssp.WaitForString("C", new TimeSpan(0, 0, 5), false);
        }
        /// <summary>
        /// Handler signatures for the three events with custom arguments; Stop and Synchronizing
        /// use EventHandler.
        /// </summary>
        public delegate void FirmwareDownloadingEventHandler(object sender, FirmwareDownloadingEventArgs args);

        public delegate void FirmwareDownloadStartEventHandler(object sender, FirmwareDownloadStartEventArgs args);

        public delegate void FirmwareDownloadStatusEventHandler(object sender, FirmwareDownloadStatusEventArgs args);
    }
}
