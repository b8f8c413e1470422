/*
 * Tests the main window and program start through reflection. Private controls are reached by
 * field name, and the program's generated Settings and Resources types are reached through its
 * assembly. WhenShown arms a UI timer before an action opens a modal dialog, so the dialog is
 * operated from inside its own modal loop. RunProgram runs Main on a separate STA thread and ends
 * it through File > Exit. User settings are shared static state, so each test resets them first.
 * The package is built once, on first use, and shared by every test here.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuareTix;
using SerialLib;
using Xunit;

namespace Tests.Loader
{
    public class MainWindowTests
    {
        /// <summary>
        /// The program's assembly, used to reach Main, the Settings and Resources types and the
        /// assembly version.
        /// </summary>
        private static readonly Assembly program = typeof(MainWindow).Assembly;
        private static string package;

        private static string Package
        {
            get
            {
                byte[][] images;
                // The package is built on the first read and reused afterwards; its images are not
                // kept.
                if (package == null)
                    package = CbzFileTests.CreatePackage("3.0.1", out images);
                return package;
            }
        }

        private static T Get<T>(object o, string field)
        {
            Type type = o.GetType();
            // Unlike FirmwareLoaderTests' Get, this walks up the base types, so fields declared on
            // a base class, such as those inside the file dialog, are found as well.
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// The program's user settings (Properties.Settings.Default).
        /// </summary>
        private static object Settings
        {
            // Default is a static property, so it is read with a null target.
            get { return program.GetType("QuareTix.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        private static void SetSetting(string name, object value)
        {
            Settings.GetType().GetProperty(name).SetValue(Settings, value);
        }

        private static object GetSetting(string name)
        {
            return Settings.GetType().GetProperty(name).GetValue(Settings);
        }

        private static string Resource(string name)
        {
            // The resource properties are internal and static, so they are looked up with
            // NonPublic and Static.
            return (string)program.GetType("QuareTix.Properties.Resources").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// Settings as a first start leaves them, with the given last path and serial settings.
        /// </summary>
        private static void ResetSettings(string lastPath, SerialSettings ss)
        {
            // The values are changed in memory only; nothing is saved here.
            SetSetting("LastPath", lastPath);
            SetSetting("MaximizeLoadSpeed", false);
            SetSetting("SerialSettings", ss);
        }

        /// <summary>
        /// Runs action on the dialog of type T once a modal loop shows it (from a timer on the UI
        /// thread; the newest visible form of that type) and records its type in shown. A failing
        /// action closes the dialog, so its error ends the test instead of leaving the loop open.
        /// </summary>
        private static void WhenShown<T>(Action<T> action, System.Collections.Generic.List<string> shown = null) where T : Form
        {
            // A Windows Forms timer ticks on the thread that runs the message loop, so while
            // ShowDialog runs its own loop, the tick fires inside it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // OpenForms lists forms in opening order, so LastOrDefault picks the most recently
                // opened visible form of type T.
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                if (f == null)
                    return;
                // The timer is stopped and disposed before the action, so the action runs once
                // even if it opens another modal loop.
                timer.Stop();
                timer.Dispose();
                if (shown != null)
                    shown.Add(f.GetType().Name);
                try
                {
                    action(f);
                }
                catch (Exception)
                {
                    f.Close();
                    throw;
                }
            };
            timer.Start();
        }

        private static void Select<T>(ComboBox box, Func<T, bool> match)
        {
            // First throws when no item matches, which fails the test at once.
            box.SelectedItem = box.Items.Cast<T>().First(match);
        }

        private static void AssertLoadEnabled(MainWindow mw, bool enabled)
        {
            // The Load button and both group boxes are expected to be enabled or disabled
            // together.
            Assert.Equal(enabled, Get<Button>(mw, "bt_load").Enabled);
            Assert.Equal(enabled, Get<GroupBox>(mw, "gb_Mode").Enabled);
            Assert.Equal(enabled, Get<GroupBox>(mw, "gb_SerialSettings").Enabled);
        }

        private static void AssertShowsPackage(MainWindow mw)
        {
            Label info = Get<Label>(mw, "lbl_fileInfo");
            Assert.Equal("Version: 3.0.1", info.Text);
            AssertLoadEnabled(mw, true);
        }

        private static void AssertShowsInvalid(MainWindow mw)
        {
            Label info = Get<Label>(mw, "lbl_fileInfo");
            Assert.Equal("Invalid path or .cbz file!", info.Text);
            Assert.Equal(Color.Red, info.ForeColor);
            AssertLoadEnabled(mw, false);
        }

        /// <summary>
        /// Runs the program's Main on its own thread and hands its window to check (on the window's
        /// thread); File > Exit must then end Main.
        /// </summary>
        private static void RunProgram(string[] args, Action<MainWindow> check)
        {
            // An exception on the program thread would not fail the test, so it is kept here and
            // rethrown after the join. Exit is clicked even after a failed check, so Main still
            // returns.
            Exception error = null;
            Thread t = new Thread(() =>
            {
                WhenShown<MainWindow>(mw =>
                {
                    try { check(mw); }
                    catch (Exception ex) { error = ex; }
                    Get<ToolStripMenuItem>(mw, "exitToolStripMenuItem").PerformClick();
                });
                // The timer is armed on this thread before Main runs, so it ticks once Main's
                // message loop shows the window.
                program.EntryPoint.Invoke(null, new object[] { args });
            });
            // Windows Forms dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(20000), "File > Exit did not end the program");
            if (error != null)
                throw error;
        }

        [Fact]
        public void StartShowsTitleVersionAndPackageState()
        {
            // LastPath points at a file that does not exist, so the first start shows the invalid
            // state. The second start passes the package on the command line and shows its
            // version.
            ResetSettings(Path.Combine(Path.GetDirectoryName(Package), "gone.cbz"), null);
            RunProgram(new string[0], mw =>
            {
                // The title is the program name followed by the assembly version.
                Assert.Equal("BELNOZA Loader " + program.GetName().Version, mw.Text);
                AssertShowsInvalid(mw);
            });
            RunProgram(new string[] { Package }, AssertShowsPackage);
        }

        [Fact]
        public void ChoosingOrTypingAPathShowsWhetherItIsAPackage()
        {
            ResetSettings("", null);
            using (MainWindow mw = new MainWindow())
            {
                mw.Show();
                TextBox path = Get<TextBox>(mw, "txt_fileName");
                path.Text = Package;
                AssertShowsPackage(mw);
                // Adding ".txt" gives a path that does not exist, so the window switches to the
                // invalid state and disables loading.
                path.Text = Package + ".txt";
                AssertShowsInvalid(mw);

                // "..." opens in the typed path's folder; Mono's file dialog takes the typed name.
                OpenFileDialog dialog = Get<OpenFileDialog>(mw, "openFileDialog1");
                // The dialog's own form type is not named here, so any form is accepted; the
                // newest visible one is the file dialog.
                WhenShown<Form>(f =>
                {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = Package;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                });
                // The click shows the dialog modally and returns only after the timer action has
                // pressed Open.
                Get<Button>(mw, "bt_chooseFile").PerformClick();
                Assert.Equal(Package, path.Text);
                AssertShowsPackage(mw);
            }
        }

        [Fact]
        public void SerialBoxesFollowSettingsAndAdvancedDialog()
        {
            SerialSettings saved = new SerialSettings("COM7");
            saved.baudrate = 115200;
            ResetSettings(Package, saved);
            using (MainWindow mw = new MainWindow())
            {
                mw.Show();
                ComboBox ports = Get<ComboBox>(mw, "cb_comPortBasic");
                ComboBox bauds = Get<ComboBox>(mw, "cb_baudRateBasic");
                // The port box lists exactly the system's port names, and the baud box lists
                // SerialSettingsConfig.Baudrates' rates in the same order.
                Assert.Equal(SmartSerialPort.GetPortNames(), ports.Items.Cast<string>().ToArray());
                Assert.Equal(SerialSettingsConfig.Baudrates.Select(t => t.First), bauds.Items.Cast<SerialLib.Tuple<int, string>>().Select(t => t.First));
                Assert.Contains(57600, SerialSettingsConfig.Baudrates.Select(t => t.First));
                // The saved 115200 from the settings must be the selected rate at start.
                Assert.Equal(115200, ((SerialLib.Tuple<int, string>)bauds.SelectedItem).First);

                // OK keeps what the dialog changed, and the boxes show it.
                WhenShown<AdvancedSerialSettings>(d =>
                {
                    Select<SerialLib.Tuple<int, string>>(Get<ComboBox>(d, "cb_baudRate"), t => t.First == 230400);
                    Get<ComboBox>(d, "cb_parity").SelectedItem = System.IO.Ports.Parity.Even;
                    Get<Button>(d, "bt_ok").PerformClick();
                });
                // After OK, both the basic baud box and ss show the dialog's 230400 and even
                // parity.
                Get<Button>(mw, "bt_Advanced").PerformClick();
                Assert.Equal(230400, ((SerialLib.Tuple<int, string>)bauds.SelectedItem).First);
                Assert.Equal(230400, mw.ss.baudrate);
                Assert.Equal(System.IO.Ports.Parity.Even, mw.ss.parity);

                // Cancel leaves the settings as they were.
                WhenShown<AdvancedSerialSettings>(d =>
                {
                    Select<SerialLib.Tuple<int, string>>(Get<ComboBox>(d, "cb_baudRate"), t => t.First == 9600);
                    Get<Button>(d, "bt_cancel").PerformClick();
                });
                // The menu item opens the same dialog. After Cancel, 230400 stays, even though
                // 9600 was picked inside it.
                Get<ToolStripMenuItem>(mw, "tsmi_advancedComPortSettings").PerformClick();
                Assert.Equal(230400, mw.ss.baudrate);
                Assert.Equal(230400, ((SerialLib.Tuple<int, string>)bauds.SelectedItem).First);

                // Rescue mode turns off the baud box and both ways into the advanced dialog.
                Get<RadioButton>(mw, "rb_RescueMode").Checked = true;
                Assert.False(bauds.Enabled);
                Assert.False(Get<Button>(mw, "bt_Advanced").Enabled);
                Assert.False(Get<ToolStripMenuItem>(mw, "tsmi_advancedComPortSettings").Enabled);
            }
        }

        [Fact]
        public void EraseFlashNeedsYesInTheWarning()
        {
            ResetSettings(Package, null);
            using (MainWindow mw = new MainWindow())
            {
                ToolStripMenuItem erase = Get<ToolStripMenuItem>(mw, "tsmi_eraseFlashMemory");
                // No leaves the item unchecked; only Yes in the warning checks it. The window need
                // not be shown for the warning's modal loop to run.
                WhenShown<FlashWarning>(f => Get<Button>(f, "bt_no").PerformClick());
                erase.PerformClick();
                Assert.False(erase.Checked);
                WhenShown<FlashWarning>(f => Get<Button>(f, "bt_yes").PerformClick());
                erase.PerformClick();
                Assert.True(erase.Checked);
            }
        }

        [Fact]
        public void RegistrationItemRegistersAndRemovesCbz()
        {
            // The test starts with no .cbz key. The false argument makes the delete succeed when
            // the key is already absent.
            Registry.ClassesRoot.DeleteSubKeyTree(".cbz", false);
            ResetSettings("", null);
            using (MainWindow mw = new MainWindow())
            {
                ToolStripMenuItem item = Get<ToolStripMenuItem>(mw, "tsmi_fileExtentionRegistration");
                Assert.Equal(Resource("RegisterFileEnding"), item.Text);
                Assert.False(item.Checked);

                item.PerformClick();
                Assert.Equal(Resource("UnregisterFileEnding"), item.Text);
                Assert.True(item.Checked);
                // The .cbz key's default value names the file type, whose open command is then
                // read under shell\open\command.
                string type = (string)Registry.ClassesRoot.OpenSubKey(".cbz").GetValue("");
                // Quoted, so the shell keeps a path with spaces whole.
                Assert.Equal("\"" + Application.ExecutablePath + "\" \"%1\"",
                    Registry.ClassesRoot.OpenSubKey(type + "\\shell\\open\\command").GetValue(""));

                item.PerformClick();
                Assert.Equal(Resource("RegisterFileEnding"), item.Text);
                Assert.False(item.Checked);
                // Unregistering removes the .cbz key entirely.
                Assert.Null(Registry.ClassesRoot.OpenSubKey(".cbz"));
            }
        }

        [Fact]
        public void AboutAndLogoShowTheAboutBox()
        {
            ResetSettings("", null);
            using (MainWindow mw = new MainWindow())
            {
                System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
                string version = null;
                WhenShown<AboutBox>(a =>
                {
                    version = Get<Label>(a, "lbl_version").Text;
                    a.Close();
                }, shown);
                Get<ToolStripMenuItem>(mw, "aboutToolStripMenuItem1").PerformClick();
                WhenShown<AboutBox>(a => a.Close(), shown);
                // The logo's click handler is private, so it is invoked by reflection with a null
                // sender.
                typeof(MainWindow).GetMethod("pictureBox1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mw, new object[] { null, EventArgs.Empty });
                // Both routes must each have shown one About box.
                Assert.Equal(2, shown.Count);
                // The version label contains the assembly version that Info reports.
                Assert.Contains(Info.GetAssemblyVersion(), version);
            }
        }

        [Fact]
        public void PathMaximizeAndSerialSettingsComeBackAtNextStart()
        {
            SerialSettings saved = new SerialSettings("/dev/ttyQuareTixNone");
            ResetSettings("", saved);
            // The path is passed to the constructor here instead of coming from LastPath.
            using (MainWindow mw = new MainWindow(Package))
            {
                mw.Show();
                Get<ToolStripMenuItem>(mw, "tsmi_maximizeLoadBaudRate").PerformClick();
                Select<SerialLib.Tuple<int, string>>(Get<ComboBox>(mw, "cb_baudRateBasic"), t => t.First == 115200);
                mw.ss.stopbits = System.IO.Ports.StopBits.Two;
                // Load is clicked and the window disposed before the settings are reread below.
                Get<Button>(mw, "bt_load").PerformClick();
            }

            // The next start reads the settings from the saved file.
            Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
            Assert.NotSame(saved, GetSetting("SerialSettings"));
            using (MainWindow mw = new MainWindow())
            {
                Assert.Equal(Package, Get<TextBox>(mw, "txt_fileName").Text);
                Assert.True(Get<ToolStripMenuItem>(mw, "tsmi_maximizeLoadBaudRate").Checked);
                Assert.Equal(115200, ((SerialLib.Tuple<int, string>)Get<ComboBox>(mw, "cb_baudRateBasic").SelectedItem).First);
                Assert.Equal("/dev/ttyQuareTixNone", mw.ss.comport);
                // Stop bits were changed only on ss, without any control, yet they must still come
                // back.
                Assert.Equal(System.IO.Ports.StopBits.Two, mw.ss.stopbits);
            }
        }
    }
}
