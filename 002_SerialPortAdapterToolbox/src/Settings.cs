using System;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    // File > Settings: the control characters (decimal codes), the escape sequence that enters
    // AT mode with its guard times, and result codes, all kept in the init file.
    public partial class Settings : Form
    {
        ToolboxInitFile initFile;

        // True only when the dialog was closed with OK
        public bool ok
        {
            get { return DialogResult == DialogResult.OK; }
        }

        public Settings(ToolboxInitFile initFile)
        {
            InitializeComponent();

            this.initFile = initFile;
        }

        // Only the WLAN product takes its control characters from the settings
        public void SelectProduct(ProductSelection.Product product)
        {
            groupBoxCtrlChars.Enabled = (product == ProductSelection.Product.WLAN_SPA);
        }

        private void Settings_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                textBoxBs.Text = initFile.bS;
                textBoxCr.Text = initFile.cR;
                textBoxLf.Text = initFile.lF;
                textBoxEscapeSequence.Text = initFile.EscapeSequence;
                numericUpDownEscapePreTime.Value = initFile.EscapePreTime;
                numericUpDownEscapePostTime.Value = initFile.EscapePostTime;
                checkBoxResultCode.Checked = initFile.ResultCodeEnabled;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            initFile.bS = textBoxBs.Text.Trim();
            initFile.cR = textBoxCr.Text.Trim();
            initFile.lF = textBoxLf.Text.Trim();
            initFile.EscapeSequence = textBoxEscapeSequence.Text;
            initFile.EscapePreTime = (int)numericUpDownEscapePreTime.Value;
            initFile.EscapePostTime = (int)numericUpDownEscapePostTime.Value;
            initFile.ResultCodeEnabled = checkBoxResultCode.Checked;
            DialogResult = DialogResult.OK;
        }
    }
}
