/*
 * Loads the shared init-file object into the controls each time the dialog becomes visible, and
 * writes the controls back to it only when OK is clicked. The radio buttons decide which group of
 * settings can be edited and whether "TCP" or "COM" is stored.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    // The Connect dialog: a COM port and its settings, or a TCP address and port. The choice
    // goes into the init file, which Connect reads.
    public partial class SerialSettings : Form
    {
        /// <summary>
        /// The dialog is moved to (X, Y) each time it becomes visible, so these must be set before
        /// it is shown.
        /// </summary>
        public int X;
        public int Y;
        ToolboxInitFile initFile;

        // True only when the dialog was closed with OK
        public bool ok
        {
            get { return DialogResult == DialogResult.OK; }
        }

        public SerialSettings(ToolboxInitFile initFile)
        {
            InitializeComponent();

            this.initFile = initFile;
        }

        private void SerialSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                Location = new Point(X, Y);

                comboBoxComPort.Items.Clear();
                comboBoxComPort.Items.AddRange(SerialPort.GetPortNames());
                comboBoxComPort.Text = initFile.comPort;
                comboBoxBaudRate.Text = initFile.baudRate;
                comboBoxDataBits.SelectedItem = initFile.dataBits;
                comboBoxParity.SelectedItem = initFile.parity;
                comboBoxStopBits.SelectedItem = initFile.stopBits;
                comboBoxFlowControl.SelectedItem = initFile.flowControl;
                textBoxIpAddr.Text = initFile.ipAddr;
                textBoxIpPort.Text = initFile.ipPort;
                // Any stored value other than "TCP" selects COM. Changing Checked here raises
                // radioButtonTcp_CheckedChanged, which enables the matching group box.
                radioButtonTcp.Checked = (initFile.serial == "TCP");
                radioButtonCom.Checked = !radioButtonTcp.Checked;
            }
        }

        private void radioButtonTcp_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one group is enabled at a time: TCP checked enables the TCP box and disables
            // the COM box.
            groupBoxTcp.Enabled = radioButtonTcp.Checked;
            groupBoxCom.Enabled = !radioButtonTcp.Checked;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            initFile.serial = radioButtonTcp.Checked ? "TCP" : "COM";
            initFile.comPort = comboBoxComPort.Text.Trim();
            initFile.baudRate = comboBoxBaudRate.Text.Trim();
            // These come from fixed lists and are stored untrimmed, unlike the typed port, baud
            // rate and address fields.
            initFile.dataBits = comboBoxDataBits.Text;
            initFile.parity = comboBoxParity.Text;
            initFile.stopBits = comboBoxStopBits.Text;
            initFile.flowControl = comboBoxFlowControl.Text;
            initFile.ipAddr = textBoxIpAddr.Text.Trim();
            initFile.ipPort = textBoxIpPort.Text.Trim();
            // Setting DialogResult closes a modal dialog and makes ok return true.
            DialogResult = DialogResult.OK;
        }
    }
}
