/*
 * Main window of a firmware loader that checks a chosen .cbz file, collects serial port settings,
 * and runs a FirmwareLoader on a thread-pool thread. The file name in txt_fileName drives
 * everything: each change re-verifies the file and enables or disables the load controls. The
 * serial settings in ss come from saved user settings, are edited by the basic combo boxes and the
 * advanced dialog, and are written back when a load starts. During a load, loader events are
 * marshalled onto the UI thread to drive the progress bar and status label. The UI is disabled for
 * the load and re-enabled only when the stop event arrives.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using VelveNix;
using SerialLib;

namespace QuareTix
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// A fresh loader is created on each Load click; the previous one is simply replaced.
        /// </summary>
        private FirmwareLoader fl;
        /// <summary>
        /// Same object as Properties.Settings.Default.SerialSettings, so edits made through the
        /// combos or the advanced dialog are stored by the next Settings.Save().
        /// </summary>
        public SerialSettings ss;
        private AdvancedSerialSettings ass;
        private static readonly string invalidPath = "Invalid path or .cbz file!";
        private static readonly string version = "Version:";

        /// <summary>
        /// The parameterless constructor runs first and fills txt_fileName from LastPath, so the
        /// given file name then replaces the saved path.
        /// </summary>
        public MainWindow(string filename)
            : this()
        {
            txt_fileName.Text = filename;
        }
        /// <summary>
        /// Registration entry for the .cbz extension; it is configured at the end of the
        /// constructor and toggled from the Settings menu.
        /// </summary>
        private FileAssociation cbzExt = new FileAssociation();
        public MainWindow()
        {
            InitializeComponent();
            this.MinimumSize = this.Size;

            lbl_fileInfo.Text = "";

            // The text box starts empty here, so the load controls stay disabled unless the
            // LastPath assignment below fires TextChanged with a valid file.
            if (txt_fileName.Text == "")
            {
                disableLoadGUI();
            }
            else
            {
                txt_fileName_TextChanged(null, null);
            }

            toolStripStatusLabel1.Text = "";
            this.Text += " " + Info.GetAssemblyVersion();

            menuStrip1.Renderer = new ToolStripProfessionalRenderer(new TanColorTable());

            this.MinimumSize = this.Size;

            //Setup configuration from last time
            ss = Properties.Settings.Default.SerialSettings;

            // With no saved settings, defaults are built and saved at once, so later runs find a
            // configuration.
            if (ss == null)
            {
                //First time, no existing configuration.
                ss = new SerialSettings();
                ss.comport = "COM1";
                ss.baudrate = 57600;
                ss.databits = 8;
                ss.parity = Parity.None;
                ss.stopbits = StopBits.One;
                ss.handshake = Handshake.RequestToSend;

                Properties.Settings.Default.SerialSettings = ss;
                Properties.Settings.Default.Save();
            }

            // Only ports present now are listed; if the saved port is missing, nothing is selected
            // and ss.comport keeps the saved name.
            foreach (string portName in SmartSerialPort.GetPortNames())
            {
                cb_comPortBasic.Items.Add(portName);

                // Setting SelectedItem fires SelectedIndexChanged, which writes the same port name
                // back into ss.
                if (portName.Equals(ss.comport))
                    cb_comPortBasic.SelectedItem = portName;
            }

            foreach (SerialLib.Tuple<int, string> t in SerialSettingsConfig.Baudrates)
            {
                t.ToStringFirst = false;
                cb_baudRateBasic.Items.Add(t);

                // Matching is by numeric rate; a saved rate absent from Baudrates leaves the combo
                // unselected and ss.baudrate unchanged.
                if (ss.baudrate == t.First)
                    cb_baudRateBasic.SelectedItem = t;
            }
            tsmi_maximizeLoadBaudRate.ToolTipText = Properties.Resources.MaximizeBaudRateToolTip;



            // Assigning a non-empty path raises TextChanged, which verifies the file and enables
            // or disables the load controls.
            txt_fileName.Text = Properties.Settings.Default.LastPath;

            tsmi_maximizeLoadBaudRate.Checked = Properties.Settings.Default.MaximizeLoadSpeed;

            cbzExt.Extension = Properties.Resources.CbzFileEnding;
            cbzExt.FullName = "eltaTo firmware file";
            cbzExt.ProperName = "cbz file";


            // The shell replaces %1 with the path of the file being opened; both paths are quoted, since
            // either may hold spaces.
            cbzExt.AddCommand("open", "\"" + Application.ExecutablePath + "\" \"%1\"");
            // Sets the menu text and check mark from whether the extension is registered right
            // now.
            updateFileExtMenuItem();

            
        }

        private void bt_chooseFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = String.Format("BELNOZA firmware files (*.{0})|*.{0}", Properties.Resources.CbzFileEnding);
            try
            {
                // If the current text is not a usable path, GetDirectoryName throws and the dialog
                // opens on the desktop instead.
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(txt_fileName.Text);
            }
            catch (Exception)
            {
                openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            openFileDialog1.FileName = "";
            openFileDialog1.CheckFileExists = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Clearing first makes TextChanged fire even when the same file is picked again,
                // so the file is verified and its version read anew.
                txt_fileName.Text = "";
                txt_fileName.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Touches only load-related controls; file selection stays usable so a valid file can
        /// still be chosen.
        /// </summary>
        private void disableLoadGUI()
        {
            gb_Mode.Enabled = false;
            gb_SerialSettings.Enabled = false;
            tsmi_advancedComPortSettings.Enabled = false;
            bt_load.Enabled = false;
        }

        private void enableLoadGUI()
        {
            gb_Mode.Enabled = true;
            gb_SerialSettings.Enabled = true;
            // Advanced port settings stay disabled in rescue mode, matching RescueModeGUIUpdate.
            tsmi_advancedComPortSettings.Enabled = !rb_RescueMode.Checked;
            bt_load.Enabled = true;
        }
        private void txt_fileName_TextChanged(object sender, EventArgs e)
        {
            // An invalid file shows a red message and locks the load controls; a valid one shows
            // its version in black and unlocks them.
            if (!CbzFile.VerifyCbzFile(txt_fileName.Text))
            {
                lbl_fileInfo.Text = invalidPath;
                lbl_fileInfo.ForeColor = Color.Red;

                disableLoadGUI();
                return;
            }

            lbl_fileInfo.Text = version + " " + CbzFile.ReadVersion(txt_fileName.Text);
            lbl_fileInfo.ForeColor = Color.Black;

            enableLoadGUI();
        }

        private void bt_load_Click(object sender, EventArgs e)
        {
            fl = new FirmwareLoader();
            fl.LoadMode = LoadingMode.NORMAL;
            // Only rescue mode subscribes to Synchronizing, so only it can switch the progress bar
            // to marquee.
            if (rb_RescueMode.Checked)
            {
                fl.LoadMode = LoadingMode.RESCUE;
                fl.Synchronizing += new EventHandler(Synchronizing);
            }
            fl.cbzFileName = txt_fileName.Text;
            // The loader gets a new SerialSettings built from ss rather than ss itself.
            fl.serialSettings = new SerialSettings(ss);
            fl.MaximizeLoadSpeed = tsmi_maximizeLoadBaudRate.Checked;
            fl.EraseFlashMemory = tsmi_eraseFlashMemory.Checked;

            fl.FirmwareDownloadStart += new FirmwareLoader.FirmwareDownloadStartEventHandler(FirmwareDownloadStart);
            fl.FirmwareDownloadStop += new EventHandler(FirmwareDownloadStop);
            fl.FirmwareDownloading += new FirmwareLoader.FirmwareDownloadingEventHandler(FirmwareDownloading);
            fl.FirmwareDownloadStatus += new FirmwareLoader.FirmwareDownloadStatusEventHandler(FirmwareDownloadStatus);

            pb_fwDownload.Value = 0;
            // Locks the whole window, including the file group and menu toggles, for the length of
            // the load.
            DisableUI();

            Properties.Settings.Default.LastPath = txt_fileName.Text;
            Properties.Settings.Default.MaximizeLoadSpeed = tsmi_maximizeLoadBaudRate.Checked;
            // A failed save is only written to the console; the load still starts.
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            // LoadFirmware runs on a pool thread, which is why each event handler below checks
            // InvokeRequired and re-posts itself with BeginInvoke.
            ThreadPool.QueueUserWorkItem(fl.LoadFirmware);
        }

        private void Synchronizing(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(Synchronizing), new object[] { sender, e });
                return;
            }
            // Marquee shows activity without a known size until FirmwareDownloadStart sets a block
            // bar.
            pb_fwDownload.Style = ProgressBarStyle.Marquee;
            pb_fwDownload.MarqueeAnimationSpeed = 50;
        }

        private void FirmwareDownloadStart(object sender, FirmwareDownloadStartEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new FirmwareLoader.FirmwareDownloadStartEventHandler(FirmwareDownloadStart), new object[] { sender, e });
                return;
            }
            pb_fwDownload.Style = ProgressBarStyle.Blocks;
            // The bar counts in the same units as the step sizes; for example fwSize 1000 with
            // steps of 100 fills it after ten steps.
            pb_fwDownload.Maximum = e.fwSize;
        }

        private void FirmwareDownloadStop(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(FirmwareDownloadStop), new object[] { sender, e });
                return;
            }
            // This handler is the only place that re-enables the UI after DisableUI.
            EnableUI(); //NB only here
            pb_fwDownload.Value = 0;
        }

        private void FirmwareDownloading(object sender, FirmwareDownloadingEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new FirmwareLoader.FirmwareDownloadingEventHandler(FirmwareDownloading), new object[] { sender, e });
                return;
            }
            // Each event may report a different step size, so Step is set before every
            // PerformStep.
            pb_fwDownload.Step = e.stepSize;
            pb_fwDownload.PerformStep();
        }

        private void FirmwareDownloadStatus(object sender, FirmwareDownloadStatusEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new FirmwareLoader.FirmwareDownloadStatusEventHandler(FirmwareDownloadStatus), new object[] { sender, e });
                return;
            }
            toolStripStatusLabel1.Text = e.statusMsg;

            // Resets to blocks at zero because a failure during synchronizing would otherwise
            // leave the marquee running.
            if (e.smode == StatusMode.FAILED)
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
                pb_fwDownload.Style = ProgressBarStyle.Blocks;
                pb_fwDownload.Value = 0;
            }
            else
                toolStripStatusLabel1.ForeColor = Color.Black;

        }
        private void bt_Advanced_Click(object sender, EventArgs e)
        {
            showAdvancedSerialPortSettings();
        }

        private void showAdvancedSerialPortSettings()
        {
            // The dialog gets ss itself, so any change it makes shows up in ss after ShowDialog
            // returns.
            ass = new AdvancedSerialSettings(ss);
            ass.ShowDialog(this);

            //It might be updated with new settings
            foreach (String s in cb_comPortBasic.Items)
            {
                if (s.Equals(ss.comport))
                {
                    cb_comPortBasic.SelectedItem = s;
                    break;
                }
            }
            // No break here, and each matching selection raises SelectedIndexChanged, which writes
            // the same rate back into ss.
            foreach (SerialLib.Tuple<int, string> t in cb_baudRateBasic.Items)
            {
                t.ToStringFirst = false;
                if (ss.baudrate == t.First)
                {
                    cb_baudRateBasic.SelectedItem = t;
                }
            }
        }

        private void cb_comPortBasic_SelectedIndexChanged(object sender, EventArgs e)
        {
            ss.comport = cb_comPortBasic.SelectedItem.ToString();
        }

        private void cb_baudRateBasic_SelectedIndexChanged(object sender, EventArgs e)
        {
            ss.baudrate = ((SerialLib.Tuple<int, string>)cb_baudRateBasic.SelectedItem).First;
        }

        /// <summary>
        /// A copy effect is offered only for a file drop whose first path passes VerifyCbzFile;
        /// anything else shows no drop.
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            bool isCbzFile = false;
            isCbzFile = CbzFile.VerifyCbzFile(GetFilenameFromDragEvent(e));

            if (e.Data.GetDataPresent(DataFormats.FileDrop) && isCbzFile)
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            txt_fileName.Text = GetFilenameFromDragEvent(e);               
        }

        /// <summary>
        /// Returns only the first dropped path, or an empty string if the data is missing or not an
        /// array.
        /// </summary>
        private string GetFilenameFromDragEvent(DragEventArgs e)
        {
            string filename = "";

            try
            {
                Array data = ((Array)e.Data.GetData(DataFormats.FileDrop));
                if (data != null)
                    filename = data.GetValue(0).ToString();
            }
            catch (Exception)
            {
            }
            return filename;
        }

        private void DisableUI()
        {
            gb_FileSelect.Enabled = false;
            gb_Mode.Enabled = false;
            gb_SerialSettings.Enabled = false;
            tsmi_advancedComPortSettings.Enabled = false;
            bt_load.Enabled = false;
            tsmi_maximizeLoadBaudRate.Enabled = false;
            tsmi_eraseFlashMemory.Enabled = false;
        }
        /// <summary>
        /// Restores exactly what DisableUI locked, but keeps the advanced port menu off in rescue
        /// mode.
        /// </summary>
        private void EnableUI()
        {
            gb_FileSelect.Enabled = true;
            gb_Mode.Enabled = true;
            gb_SerialSettings.Enabled = true;
            tsmi_advancedComPortSettings.Enabled = !rb_RescueMode.Checked;
            bt_load.Enabled = true;
            tsmi_maximizeLoadBaudRate.Enabled = true;
            tsmi_eraseFlashMemory.Enabled = true;
        }

        /// <summary>
        /// These child controls are not touched by EnableUI/DisableUI, which switch their group box
        /// instead, so the rescue state survives a load.
        /// </summary>
        private void RescueModeGUIUpdate(bool rescueOn)
        {
            if (rescueOn)
            {//If rescue mode is selected disable baudrate as it's not used
                cb_baudRateBasic.Enabled = false;
                bt_Advanced.Enabled = false;
                tsmi_advancedComPortSettings.Enabled = false;
            }
            else
            {
                cb_baudRateBasic.Enabled = true;
                bt_Advanced.Enabled = true;
                tsmi_advancedComPortSettings.Enabled = true;
            }
        }

        private void rb_RescueMode_CheckedChanged(object sender, EventArgs e)
        {
            RescueModeGUIUpdate(rb_RescueMode.Checked);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }       

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        private void ShowAboutBox()
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog(this);
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowAboutBox();
        }

        private void advancedComPortSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showAdvancedSerialPortSettings();
        }

        /// <summary>
        /// CheckOnClick toggles before Click runs, so Checked here means the user just turned it
        /// on; unchecking needs no warning.
        /// </summary>
        private void tsmi_eraseFlashMemory_Click(object sender, EventArgs e)
        {
            if (tsmi_eraseFlashMemory.Checked)
            {
                FlashWarning fw = new FlashWarning();

                DialogResult dr = fw.ShowDialog();

                // Any answer other than Yes, including closing the dialog, leaves erasing off.
                if (dr == DialogResult.Yes)
                {
                    tsmi_eraseFlashMemory.Checked = true;
                }
                else
                {
                    tsmi_eraseFlashMemory.Checked = false;
                }
            }
        }

        private void txt_fileName_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles registration, then re-queries Exists to refresh the menu instead of assuming the
        /// call succeeded.
        /// </summary>
        private void tsmi_fileExtentionRegistration_Click(object sender, EventArgs e)
        {
            if (cbzExt.Exists())
                cbzExt.Remove();
            else
                cbzExt.Create();
            updateFileExtMenuItem();
        }

        private void updateFileExtMenuItem()
        {
            if (cbzExt.Exists())
            {
                tsmi_fileExtentionRegistration.Text = Properties.Resources.UnregisterFileEnding;
                tsmi_fileExtentionRegistration.Checked = true;
            }
            else
            {
                tsmi_fileExtentionRegistration.Text = Properties.Resources.RegisterFileEnding;
                tsmi_fileExtentionRegistration.Checked = false;
            }
        }

    }
}
