using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QuareTix;
using SerialLib;
using Stubs;
using VelveNix;
using Xunit;

namespace Tests.Loader
{
    /// <summary>
    /// Loads through the window's Load button (or FirmwareLoader itself) into the module stand-in on a pty.
    /// </summary>
    public class FirmwareLoaderTests
    {
        /// <summary>
        /// This version is written into every package and must reappear in the success status text.
        /// </summary>
        private const string Version = "3.4.5";
        /// <summary>
        /// None of the sizes is a multiple of 128. After XMODEM padding, the bootloader's 700 bytes
        /// become 768, the application's 1000 become 1024 and the BGW image's 300 become 384.
        /// </summary>
        private static readonly int[] Sizes = { 700, 1000, 300 };

        /// <summary>A package of small random images made with CbzFile.CreateCBZFile (it works in the current directory).</summary>
        private static string Package(out byte[][] images)
        {
            string dir = Path.Combine(Path.GetTempPath(), "fl" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Unlike CbzFileTests, the Random here is unseeded, so each package holds fresh bytes.
            Random rnd = new Random();
            string[] names = new string[3];
            images = new byte[3][];
            for (int i = 0; i < 3; i++)
            {
                images[i] = new byte[Sizes[i]];
                rnd.NextBytes(images[i]);
                names[i] = Path.Combine(dir, "image" + i + ".bin");
                File.WriteAllBytes(names[i], images[i]);
            }
            string cwd = Environment.CurrentDirectory;
            // Directory.CreateDirectory returns the new folder's info, so the working directory is
            // created and entered in one step; the finally block restores the old one.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(dir, "work")).FullName;
            try
            {
                Assert.True(CbzFile.CreateCBZFile(Path.Combine(dir, "fw.cbz"), names[0], names[1], names[2], Version));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            return Path.Combine(dir, "fw.cbz");
        }

        private static T Get<T>(object o, string name)
        {
            // Only fields declared on the runtime type itself are searched, with no walk up to
            // base types. A name that is not found gives a null FieldInfo, and the call then
            // throws.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>The window with the package and the port chosen, shown so its handlers can marshal to it.</summary>
        private static MainWindow Window(string cbz, string port, bool rescue, bool maximize, bool erase)
        {
            MainWindow w = new MainWindow();
            w.Show();
            Get<TextBox>(w, "txt_fileName").Text = cbz;
            // Selecting the port in the combo box must run the window's handler that copies it
            // into ss.comport; the next line checks that it did.
            Get<ComboBox>(w, "cb_comPortBasic").SelectedItem = port;
            Assert.Equal(port, w.ss.comport);
            Get<RadioButton>(w, rescue ? "rb_RescueMode" : "rb_NormalMode").Checked = true;
            // Both menu items are set directly through Checked, so the erase item's warning dialog
            // is never opened here.
            Get<ToolStripMenuItem>(w, "tsmi_maximizeLoadBaudRate").Checked = maximize;
            Get<ToolStripMenuItem>(w, "tsmi_eraseFlashMemory").Checked = erase;
            return w;
        }

        /// <summary>Pumps the window's messages until done() or the time is up.</summary>
        private static bool Pump(Func<bool> done, int seconds)
        {
            // The deadline is wall-clock time. A timeout returns false instead of throwing, so the
            // caller's assertion reports it.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                // DoEvents processes the queued messages, including work that the load thread
                // marshals onto the window. The 5 ms sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Clicks Load and pumps until the button is enabled again; returns the status label, whether the bar was
        /// full and whether erasing was shown. A rescue module is started once the window shows it synchronizing.
        /// </summary>
        private static ToolStripStatusLabel Load(MainWindow w, LoaderModule rescueModule, out bool barFilled, out bool sawErasing)
        {
            Button load = Get<Button>(w, "bt_load");
            ProgressBar bar = Get<ProgressBar>(w, "pb_fwDownload");
            ToolStripStatusLabel status = Get<ToolStripStatusLabel>(w, "toolStripStatusLabel1");
            bool filled = false, erasing = false;
            // The click handler returns while the load continues elsewhere, which is why the
            // button is already disabled on the next line.
            load.PerformClick();
            Assert.False(load.Enabled);
            if (rescueModule != null)
            {
                // The bar switches to Marquee once the window is synchronizing. The rescue module
                // is started only then, within 10 seconds of the click.
                Assert.True(Pump(() => bar.Style == ProgressBarStyle.Marquee, 10));
                rescueModule.Start();
            }
            Assert.True(Pump(() =>
            {
                // Both flags are latched with |= on every pump, because a full bar and the erase
                // message are passing states that a later pump may no longer show.
                filled |= bar.Maximum > 0 && bar.Value == bar.Maximum;
                erasing |= status.Text == "Erasing flash memory...";
                return load.Enabled;
            }, 60));
            barFilled = filled;
            sawErasing = erasing;
            return status;
        }

        private static void AssertHolds(byte[] sent, byte[] memory, int padTo)
        {
            // The sent length is rounded up to a multiple of padTo. For example, 700 with padTo
            // 128 gives (700+127)/128*128 = 768, and with padTo 4 it stays 700. The expected array
            // is the image followed by zeros up to that length, and only that many leading bytes
            // of memory are compared.
            int length = (sent.Length + padTo - 1) / padTo * padTo;
            byte[] expected = new byte[length];
            Array.Copy(sent, expected, sent.Length);
            byte[] held = new byte[length];
            Array.Copy(memory, held, length);
            Assert.Equal(expected, held);
        }

        private static void AssertLoaded(ToolStripStatusLabel status, bool barFilled, LoaderModule module, byte[][] images, int bootloaderPad)
        {
            Assert.Equal("Firmware download complete! Version: " + Version, status.Text);
            Assert.Equal(Color.Black, status.ForeColor);
            Assert.True(barFilled);
            AssertHolds(images[0], module.Bootloader, bootloaderPad);
            // The bootloader area must also be exactly the padded size: 768 bytes in normal mode
            // and 700 in rescue mode.
            Assert.Equal((images[0].Length + bootloaderPad - 1) / bootloaderPad * bootloaderPad, module.Bootloader.Length);
            // XMODEM fills the last block with zeros.
            AssertHolds(images[2], module.Flash, 128);
            AssertHolds(images[1], module.ProgramFlash, 128);
        }

        [Fact]
        public void NormalModeLoadsPackage()
        {
            byte[][] images;
            string cbz = Package(out images);
            using (LoaderModule module = new LoaderModule(false))
            using (MainWindow w = Window(cbz, module.PortName, false, true, false))
            {
                // In normal mode the module is started before Load is clicked, so Load is given
                // null and starts nothing.
                module.Start();
                bool filled, erasing;
                ToolStripStatusLabel status = Load(w, null, out filled, out erasing);
                AssertLoaded(status, filled, module, images, 128);
            }
        }

        [Fact]
        public void RescueModeLoadsPackageAfterSynchronizing()
        {
            byte[][] images;
            string cbz = Package(out images);
            using (LoaderModule module = new LoaderModule(true))
            using (MainWindow w = Window(cbz, module.PortName, true, true, false))
            {
                bool filled, erasing;
                ToolStripStatusLabel status = Load(w, module, out filled, out erasing);
                // The ISP writes RAM in multiples of 4 bytes.
                AssertLoaded(status, filled, module, images, 4);
                // Erase was not ticked, so the erase message must never have appeared.
                Assert.False(erasing);
            }
        }

        [Fact]
        public void EraseTickedErasesFlashBeforeImages()
        {
            byte[][] images;
            string cbz = Package(out images);
            using (LoaderModule module = new LoaderModule(true))
            using (MainWindow w = Window(cbz, module.PortName, true, true, true))
            {
                bool filled, erasing;
                ToolStripStatusLabel status = Load(w, module, out filled, out erasing);
                AssertLoaded(status, filled, module, images, 4);
                Assert.True(erasing);
                // The 300-byte BGW image fills 384 bytes after padding. Every byte after that must
                // still be 0xFF, the erased value, so the erase covered more than the image
                // overwrote.
                Assert.True(module.Flash.Skip(384).All(b => b == 0xFF));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MaximizeLoadBaudRateAsksForRateOnlyWhenTicked(bool maximize)
        {
            byte[][] images;
            string cbz = Package(out images);
            using (LoaderModule module = new LoaderModule(true))
            using (MainWindow w = Window(cbz, module.PortName, true, maximize, false))
            {
                bool filled, erasing;
                ToolStripStatusLabel status = Load(w, module, out filled, out erasing);
                AssertLoaded(status, filled, module, images, 4);
                if (maximize)
                    Assert.Equal(new SmartSerialPort(module.PortName).GetMaxBaudRate(), module.BaudRate);
                else
                    Assert.Equal(0, module.BaudRate);
            }
        }

        /// <summary>
        /// readlink comes from libc and the descriptors are listed under /proc/self/fd, so this
        /// helper needs a system that provides both.
        /// </summary>
        [DllImport("libc")]
        private static extern IntPtr readlink(string path, byte[] buf, IntPtr size);

        /// <summary>How many of this process's file descriptors are open on path.</summary>
        private static int OpenHandles(string path)
        {
            byte[] target = new byte[256];
            // Each entry is a link to the opened file. readlink writes the target without a
            // terminator and returns its length, or -1, which Math.Max turns into an empty string.
            // Targets longer than 256 bytes are cut at 256.
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
                System.Text.Encoding.ASCII.GetString(target, 0, Math.Max(0, (int)readlink(fd, target, (IntPtr)target.Length))) == path);
        }

        [Theory]
        [InlineData("normal")]
        [InlineData("rescue")]
        [InlineData("damaged package")]
        public void LoadThatCannotFinishFailsInRedReleasesPortAndReenablesWindow(string what)
        {
            byte[][] images;
            string cbz = Package(out images);
            if (what == "damaged package")
            {
                // A byte of the bootloader's data changed: the listing still reads, the image no longer does.
                byte[] zip = File.ReadAllBytes(cbz);
                // XOR with 0xFF changes the byte whatever its value was.
                zip[200] ^= 0xFF;
                File.WriteAllBytes(cbz, zip);
            }
            // Nothing answers on this Pty, and Load gets no module to start, so every case must
            // end by failing.
            using (Pty silent = new Pty())
            using (MainWindow w = Window(cbz, silent.PortName, what == "rescue", true, false))
            {
                bool filled, erasing;
                ToolStripStatusLabel status = Load(w, null, out filled, out erasing);
                Assert.StartsWith("Failed. ", status.Text);
                Assert.Equal(Color.Red, status.ForeColor);
                // The mode group being enabled again shows the window returned to its idle state
                // after the failure.
                Assert.True(Get<GroupBox>(w, "gb_Mode").Enabled);
                // Only the stand-in's own handle on the pty is left open.
                Assert.Equal(1, OpenHandles(silent.SlaveName));
            }
        }

        private static int ReadByte(Pty pty)
        {
            byte[] b = new byte[1];
            // Waits up to 5 seconds for one byte and returns -1 when none came.
            return pty.Read(b, 5000) == 1 ? b[0] : -1;
        }

        /// <summary>Reads from the pty until text has come.</summary>
        private static void Expect(Pty pty, string text)
        {
            string got = "";
            while (!got.Contains(text))
                got += (char)ReadByte(pty);
        }

        /// <summary>
        /// The receiving side of XMODEM: ACKs each block (NAKs the first one once if nakFirst, as after a line
        /// error) and the end; returns the numbers of the blocks that came.
        /// </summary>
        private static List<int> Receive(Pty pty, bool nakFirst)
        {
            List<int> blocks = new List<int>();
            // Each XMODEM block begins with SOH (1). Any other byte, such as EOT, or -1 on a
            // timeout ends the loop, and one final ACK answers it.
            for (int b = ReadByte(pty); b == 1; b = ReadByte(pty))
            {
                blocks.Add(ReadByte(pty));
                // The block number is recorded first, then 131 bytes are skipped: the inverted
                // number, 128 data bytes and a two-byte CRC.
                for (int i = 0; i < 131; i++)
                    ReadByte(pty);
                pty.Write(nakFirst && blocks.Count == 1 ? "\u0015" : "\u0006");
            }
            pty.Write("\u0006");
            return blocks;
        }

        [Fact]
        public void XModemSendResendsANakedBlockAndEndsOnABlockBoundaryWithEotAlone()
        {
            using (Pty pty = new Pty())
            using (SmartSerialPort port = new SmartSerialPort(pty.PortName))
            {
                port.ReadTimeout = 3000;
                port.Open();
                int reported = 0;
                port.XModemSendEvent += (s, e) => reported += e.sentBytes;
                List<int> blocks = null;
                Thread module = new Thread(() => blocks = Receive(pty, true));
                module.Start();

                // 256 bytes make exactly two blocks. The NAK on block 1 makes it come again,
                // giving 1, 1, 2. Because the data ends on a boundary, no padded third block
                // follows, only EOT. The reported total of 256 shows the resent block is counted
                // once.
                Assert.True(port.XModemSend(new MemoryStream(new byte[256])));
                module.Join();
                Assert.Equal(new[] { 1, 1, 2 }, blocks);
                Assert.Equal(256, reported);
            }
        }

        [Fact]
        public void WaitForBytesHoldsWhenMoreBytesCameThanAskedFor()
        {
            using (Pty pty = new Pty())
            using (SmartSerialPort port = new SmartSerialPort(pty.PortName))
            {
                port.Open();
                // Counting mode is switched on before any data arrives. The two writes, 200 ms
                // apart, deliver 6 bytes, more than the 4 asked for, and the wait must still
                // succeed.
                port.CountDataMode(true);
                pty.Write("abc");
                Thread.Sleep(200);
                pty.Write("def");
                Assert.True(port.WaitForBytes(4, TimeSpan.FromSeconds(2)));
            }
        }

        /// <summary>
        /// A module that takes the bootloader, then never answers "?", or answers it and asks for the BGW image
        /// but takes none of it: the load ends failed, with the Stop event.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ModuleFallingSilentAfterBootloaderOrInImageFailsLoad(bool answersBootloader)
        {
            using (Pty pty = new Pty())
            {
                new Thread(() =>
                {
                    // The script answers AT with OK, then sends C after "at*amdbl=1" to start a
                    // CRC XMODEM receive of the bootloader. With answersBootloader, it also
                    // answers "?" and sends C after "x 80000000", then reads nothing more.
                    Expect(pty, "AT\r");
                    pty.Write("\r\nOK\r\n");
                    Expect(pty, "at*amdbl=1\r");
                    pty.Write("C");
                    Receive(pty, false);
                    if (answersBootloader)
                    {
                        Expect(pty, "?\r");
                        pty.Write("OK\r\n");
                        Expect(pty, "x 80000000\r");
                        pty.Write("C");
                    }
                }) { IsBackground = true }.Start();
                FirmwareLoader fl = new FirmwareLoader();
                fl.serialSettings = new SerialSettings(pty.PortName);
                // Maximizing is off, so the loader sends no rate request that the script would
                // have to answer.
                fl.MaximizeLoadSpeed = false;
                FirmwareDownloadStatusEventArgs last = null;
                bool stopped = false;
                fl.FirmwareDownloadStatus += (s, e) => last = e;
                fl.FirmwareDownloadStop += delegate { stopped = true; };
                Thread load = new Thread(() => fl.LoadFirmware(new MemoryStream(new byte[300]), null, new MemoryStream(new byte[300]), null)) { IsBackground = true };
                load.Start();

                // The load must end on its own, through its timeouts, within 60 seconds.
                Assert.True(load.Join(60000));
                Assert.True(stopped);
                // The last status event must report FAILED, not merely stop.
                Assert.Equal(StatusMode.FAILED, last.smode);
            }
        }

        [Fact]
        public void LoadWithDumpStreamReceivesModuleFlash()
        {
            byte[] bootloader = new byte[500];
            new Random().NextBytes(bootloader);
            using (LoaderModule module = new LoaderModule(false))
            {
                // The flash is filled with random bytes and cloned before the module starts, so
                // the dump can be compared byte for byte with the original contents.
                new Random().NextBytes(module.Flash);
                byte[] flash = (byte[])module.Flash.Clone();
                module.Start();
                FirmwareLoader fl = new FirmwareLoader();
                fl.serialSettings = new SerialSettings(module.PortName);
                fl.DumpSPIFlash = true;
                bool stopped = false;
                fl.FirmwareDownloadStop += delegate { stopped = true; };
                MemoryStream dump = new MemoryStream();

                // With DumpSPIFlash set, this two-argument call sends the bootloader and then
                // reads the module's flash into dump. The dump must equal the whole flash, and the
                // bootloader must be held with 128-byte padding.
                fl.LoadFirmware(new MemoryStream(bootloader), dump);

                Assert.True(stopped);
                Assert.Equal(flash, dump.ToArray());
                AssertHolds(bootloader, module.Bootloader, 128);
            }
        }
    }
}
