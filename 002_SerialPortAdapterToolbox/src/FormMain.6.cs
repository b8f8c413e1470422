/*
 * Drives the Misc, Production and WLAN link tabs of the main form, which configure a serial
 * adapter through AT commands sent with spa.Write. Each Write method clears the tab's error marks,
 * then sends one command per filled-in setting to the given stream. A false result clears the
 * affected controls and sets an ErrorProvider message rather than throwing, so later settings are
 * still tried. Each Read method clears its tab, queries the device over the shared serial field
 * and fills the controls from the text that GetSubstring finds between reply markers. Combo box
 * values cross in both directions the same way: a picked item goes through GetFirstInt before
 * sending, typed text is sent as is, and a read value is matched back with GetComboBoxIndex or
 * else shown as raw text.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : Form
    {
        //** *AMDS: <HCI,DTR mode>, <RS-232, ST1, DSR mode>
        private void WriteMisc(Stream stream)
        {
            // Runs only while the Misc tab is present in tabControlCmd; otherwise nothing is sent.
            // Each setting group is written on its own, so one failed command does not stop the
            // later groups. Every failure clears the related controls and leaves an ErrorProvider
            // mark instead of throwing.
            if (tabControlCmd.TabPages.Contains(tabPageMisc))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good
                int usrHwRtsMode = 0;
                int usrHwDtrMode = 0;

                // Error marks from a previous write are removed first so that only failures from
                // this pass remain visible.
                foreach (Control control in tabPageMisc.Controls)
                {
                    ClearErrors(control);
                }
                // set configuration over Bluetooth check box
                if (radioButtonMiscAllowCfgOverBtEnable.Checked)
                {
                    // With neither radio button checked no AT*ACCB command is sent at all, so the
                    // device keeps whatever setting it has.
                    command = string.Format("AT*ACCB=1,1\r");
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        // On failure the choice is unchecked so the form does not keep showing a
                        // setting the write did not confirm.
                        this.radioButtonMiscAllowCfgOverBtEnable.Checked = false;
                        errorProvider.SetError(this.radioButtonMiscAllowCfgOverBtEnable, "Could not enable configuration over Bluetooth");
                    }
                }
                else if (radioButtonMiscAllowCfgOverBtDisable.Checked)
                {
                    command = string.Format("AT*ACCB=0,1\r");
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.radioButtonMiscAllowCfgOverBtDisable.Checked = false;
                        errorProvider.SetError(this.radioButtonMiscAllowCfgOverBtDisable, "Could not disable configuration over Bluetooth");
                    }
                }  

                // offline DSR
                if (groupBoxDSR.Enabled)
                {
                    // usrHwRtsMode carries the DSR choice for the second AMDS field: 2 for the
                    // connect option, 1 for default, and 0 when the group is enabled but neither
                    // option is checked.
                    if (radioButtonMiscDsrConnect.Checked)
                    {
                        usrHwRtsMode = 2;
                    }
                    else if (radioButtonMiscDsrDefault.Checked)
                    {
                        usrHwRtsMode = 1;
                    }
                }
                else
                {
                    // When the DSR group is disabled the value 1 is used, so a DTR choice alone
                    // can still be written.
                    usrHwRtsMode = 1;
                }
                // HCI DTR connection
                if (radioButtonMiscDtrConnection.Checked)
                {
                    // usrHwDtrMode follows the same 2/1/0 scheme for the first AMDS field.
                    usrHwDtrMode = 2;
                }
                else if (radioButtonMiscDtrDefault.Checked)
                {
                    usrHwDtrMode = 1;
                }
                // write New HWD User Ctrl (hci dtr mode & offline DSR)
                if ((usrHwDtrMode > 0) && (usrHwRtsMode > 0))
                {
                    // Both modes go in one command; DTR connection with DSR default gives
                    // "AT*AMDS=2,1,1\r". Because they travel together, a failure clears all four
                    // radio buttons.
                    command = string.Format("AT*AMDS={0},{1},1\r", usrHwDtrMode, usrHwRtsMode );
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.radioButtonMiscDsrConnect.Checked = false;
                        this.radioButtonMiscDsrDefault.Checked = false;
                        this.radioButtonMiscDtrConnection.Checked = false;
                        this.radioButtonMiscDtrDefault.Checked = false;
                        errorProvider.SetError(this.radioButtonMiscDsrDefault, "Could not set DSR mode");
                        errorProvider.SetError(this.radioButtonMiscDtrDefault, "Could not set DTR mode");
                    }
                }
                else if (usrHwDtrMode > 0)
                {
                    // Reached when a DTR option is chosen but the enabled DSR group has nothing
                    // checked: no command is sent, and the DTR choice is cleared and marked as not
                    // set.
                    this.radioButtonMiscDtrConnection.Checked = false;
                    this.radioButtonMiscDtrDefault.Checked = false;
                    errorProvider.SetError(this.radioButtonMiscDtrDefault, "Could not set DTR mode");
                }
                else if (groupBoxDSR.Enabled && (usrHwRtsMode > 0))
                {
                    // Reached when a DSR option is chosen but no DTR option is, so nothing is sent
                    // and the DSR choice is cleared and marked. The groupBoxDSR.Enabled test keeps
                    // the value 1 used for a disabled group from raising this error when no DTR
                    // option is picked.
                    this.radioButtonMiscDsrConnect.Checked = false;
                    this.radioButtonMiscDsrDefault.Checked = false;
                    errorProvider.SetError(this.radioButtonMiscDsrDefault, "Could not set DSR mode");
                }
                // The watchdog is written only when the inactivity timeout has text and each
                // enabled one of the write and connect timeouts has text; a disabled field counts
                // as filled.
                if ((!textBoxWdWriteTimeout.Enabled || ((textBoxWdWriteTimeout.Text != null) && (textBoxWdWriteTimeout.Text != "")))
                   && ((textBoxWdInactivityTimeout.Text != null) && (textBoxWdInactivityTimeout.Text != ""))
                   && (!textBoxWdConnectTimeout.Enabled || ((textBoxWdConnectTimeout.Text != null) && (textBoxWdConnectTimeout.Text != ""))))
                {
                    // write watchdog parameters
                    string resetWd = "0";
                    // "0" is sent for the write and connect timeouts whenever their text boxes are
                    // disabled.
                    string writeTimeOut = "0";
                    string connectTimeOut = "0";
                    if (this.checkBoxWdDisconnectReset.Checked)
                    {
                        resetWd = "1";
                    }
                    // don't assume that the Write Timeout field is enabled. Don't write it if not
                    if (textBoxWdWriteTimeout.Enabled)
                    {
                        writeTimeOut = this.textBoxWdWriteTimeout.Text;
                    }
                    // don't assume that the Connect Timeout field is enabled. Don't write it if not
                    if (textBoxWdConnectTimeout.Enabled)
                    {
                        connectTimeOut = this.textBoxWdConnectTimeout.Text;
                    }
                    // Example: write 10, inactivity 20, connect box disabled and reset checked
                    // gives "AT*AMWS=10,20,0,1,0,1\r". The field text is trimmed but not checked
                    // for being numeric.
                    command = string.Format("AT*AMWS={0},{1},{2},{3},0,1\r", writeTimeOut.Trim(), this.textBoxWdInactivityTimeout.Text.Trim(), connectTimeOut.Trim(), resetWd);
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        // All four watchdog inputs are cleared because they were sent as one
                        // command; the single error mark sits on the connect timeout box.
                        this.textBoxWdWriteTimeout.Text = null;
                        this.textBoxWdInactivityTimeout.Text = null;
                        this.textBoxWdConnectTimeout.Text = null;
                        this.checkBoxWdDisconnectReset.Checked = false;
                        errorProvider.SetError(this.textBoxWdConnectTimeout, "Could not configure watchdog");
                    }
                }
                // write regulatory domain AT*AMRD
                string regDomain = null;
                // Reset because the typed-text branch below does not assign status; without it a
                // false left over from the watchdog write would skip this write and mark the
                // domain as failed.
                status = true;
                if ((comboBoxWlanRegDomain.Text != null) && (comboBoxWlanRegDomain.Text.Trim() != ""))
                {
                    // SelectedIndex below zero means the text was typed rather than picked, and it
                    // is sent trimmed but otherwise as typed. A picked list item goes through
                    // GetFirstInt, and a false return skips the write and is reported like a
                    // failed write.
                    if (comboBoxWlanRegDomain.SelectedIndex < 0)
                    {
                        regDomain = comboBoxWlanRegDomain.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanRegDomain.Text.Trim(), out regDomain);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AMRD={0},1\r", regDomain);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanRegDomain.Text = null;
                        errorProvider.SetError(this.comboBoxWlanRegDomain, "Could not set Regulatory Domain");
                    }
                }
                // write general purpose user data AT*AMGD
                if (textBoxWlanGeneralPurposeData.Text.Length > 0)
                {
                    // The data is placed between double quotes without trimming. Text set to null
                    // on a TextBox reads back as an empty string, so the Length test is enough to
                    // skip an empty box.
                    command = string.Format("AT*AMGD=\"{0}\",1\r", textBoxWlanGeneralPurposeData.Text);
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.textBoxWlanGeneralPurposeData.Text = null;
                        errorProvider.SetError(this.textBoxWlanGeneralPurposeData, "Could not set General Purpose Data");
                    }
                } 
            }
        }

        //** *AMDS: <HCI,DTR mode>, <RS-232, ST1, DSR mask>
        private void ReadMisc()
        {
            // Reads the Misc settings back over the shared serial stream rather than a passed-in
            // one. ClearMisc runs first so any setting whose query fails or is skipped is left
            // blank instead of showing an older value.
            if (tabControlCmd.TabPages.Contains((tabPageMisc)))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good
                string hciDtrMode;
                string RS232DsrMask;

                ClearMisc();

                // get the configuration over air flag
                if (groupBoxCfgOverAir.Enabled)
                {
                    // Queried only when the config-over-air group is enabled; a reply other than
                    // "0" or "1" leaves both radio buttons unchecked.
                    command = string.Format("AT*ACCB?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        string cfgOverAir = GetSubstring(response, "\r\n*ACCB:", "\r\nOK\r\n").Trim();
                        if (cfgOverAir.Equals("0"))
                        {
                            this.radioButtonMiscAllowCfgOverBtDisable.Checked = true;
                        }
                        else if (cfgOverAir.Equals("1"))
                        {
                            this.radioButtonMiscAllowCfgOverBtEnable.Checked = true;
                        }
                    }
                }

                // configure HWD UC flags
                command = string.Format("AT*AMDS?\r");
                // The AMDS query is sent whichever groups are enabled; only the DSR half of the
                // reply is filtered by groupBoxDSR.
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string commandString = "\r\n*AMDS:";

                    // The reply is parsed field by field: for "\r\n*AMDS:2,1\r\nOK\r\n" the first
                    // lookup yields "2", the prefix grows to "\r\n*AMDS:2,", and the second lookup
                    // yields "1".
                    hciDtrMode = GetSubstring(response, commandString, ",");
                    // The untrimmed value is appended so that the extended prefix matches the
                    // reply text exactly; trimming comes only afterwards.
                    commandString += hciDtrMode + ",";
                    hciDtrMode = hciDtrMode.Trim();

                    RS232DsrMask = GetSubstring(response, commandString, "\r\nOK\r\n").Trim();

                    // handle off line DSR
                    if (groupBoxDSR.Enabled)
                    {
                        // Values other than "2" or "1" leave both DSR radio buttons unchecked;
                        // these are the same codes WriteMisc sends, and the DTR test below uses
                        // them too.
                        if (RS232DsrMask == "2")
                        {
                            this.radioButtonMiscDsrConnect.Checked = true;
                        }
                        else if (RS232DsrMask == "1")
                        {
                            this.radioButtonMiscDsrDefault.Checked = true;
                        }
                    }

                    // handle HCI DTR connection
                    if (hciDtrMode == "2")
                    {
                        this.radioButtonMiscDtrConnection.Checked = true;
                    }
                    else if (hciDtrMode == "1")
                    {
                        this.radioButtonMiscDtrDefault.Checked = true;
                    }
                }
                // configure watchdog
                if (groupBoxWatchdog.Enabled)
                {
                    // The reply fields are read in the order WriteMisc sends them: write timeout,
                    // inactivity timeout, connect timeout, then the reset flag.
                    command = string.Format("AT*AMWS?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        string commandString = "\r\n*AMWS:";

                        // Each field is cut at the next comma and appended, untrimmed and with its
                        // comma, to the prefix so the next lookup starts after it. The reset flag
                        // is also cut at a comma, so the fields after it are not parsed.
                        string writeTimeOut = GetSubstring(response, commandString, ",");
                        commandString += writeTimeOut + ",";

                        string inactivityTimeOut = GetSubstring(response, commandString, ",");
                        commandString += inactivityTimeOut + ",";

                        string connectTimeOut = GetSubstring(response, commandString, ",");
                        commandString += connectTimeOut + ",";

                        string resetWd = GetSubstring(response, commandString, ",");

                        // A disabled timeout box keeps the empty text ClearMisc gave it, so the
                        // value read for it is not shown.
                        if (textBoxWdConnectTimeout.Enabled)
                        {
                            this.textBoxWdConnectTimeout.Text = connectTimeOut;
                        }
                        this.textBoxWdInactivityTimeout.Text = inactivityTimeOut;
                        if (textBoxWdWriteTimeout.Enabled)
                        {
                            this.textBoxWdWriteTimeout.Text = writeTimeOut;
                        }
                        // resetWd is checked for null before trimming; any value other than "1"
                        // leaves the box unchecked.
                        if ((resetWd != null) && (resetWd.Trim() == "1"))
                        {
                            this.checkBoxWdDisconnectReset.Checked = true;
                        }
                        else
                        {
                            this.checkBoxWdDisconnectReset.Checked = false;
                        }
                    }
                }
                // read regulatory domain AT*AMRD
                if (groupBoxWlanRegDomain.Enabled)
                {
                    command = string.Format("AT*AMRD?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        string commandString = "\r\n*AMRD:";

                        // The domain is taken up to the first carriage return after the marker,
                        // which keeps the trailing OK out of the value.
                        commandString = GetSubstring(response, commandString, "\r").Trim();

                        // A negative index means the value matches no list item, and the raw value
                        // is put into the combo box text instead.
                        int index = GetComboBoxIndex(this.comboBoxWlanRegDomain, commandString);

                        if (index < 0)
                        {
                            comboBoxWlanRegDomain.Text = commandString;
                        }
                        else
                        {
                            comboBoxWlanRegDomain.SelectedIndex = index;
                        }
                    }
                }
                // read general purpose user data AT*AMGD
                if (groupBoxWlanGeneralPurposeData.Enabled)
                {
                    command = string.Format("AT*AMGD?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        string commandString = "\r\n*AMGD:\"";
                        // The data is taken from after the opening quote up to the closing quote
                        // before OK, so the quotes themselves are dropped.
                        textBoxWlanGeneralPurposeData.Text = GetSubstring(response, commandString, "\"\r\nOK\r\n");
                    }
                }               
            }
        }

        /// <summary>
        /// Resets every input on the Misc tab and removes its error marks; ReadMisc calls it before
        /// querying, and the Clear button calls it on its own.
        /// </summary>
        private void ClearMisc()
        {
            // clear the misc section
            radioButtonMiscAllowCfgOverBtEnable.Checked = false;
            radioButtonMiscAllowCfgOverBtDisable.Checked = false;

            radioButtonMiscDsrConnect.Checked = false;
            radioButtonMiscDsrDefault.Checked = false;
            radioButtonMiscDtrConnection.Checked = false;
            radioButtonMiscDtrDefault.Checked = false;

            textBoxWdWriteTimeout.Text = null;
            textBoxWdInactivityTimeout.Text = null;
            textBoxWdConnectTimeout.Text = null;
            checkBoxWdDisconnectReset.Checked = false;

            textBoxWlanGeneralPurposeData.Text = null;
            comboBoxWlanRegDomain.Text = null;

            // Error marks are cleared last, after the inputs, so none survives the reset.
            foreach (Control control in tabPageMisc.Controls)
            {
                ClearErrors(control);
            }
        }

        /// <summary>
        /// This handler only touches the form, so there is no console bracketing; any exception is
        /// shown in a message box.
        /// </summary>
        private void buttonMiscClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearMisc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            // consoleDeactivate and consoleActivate bracket the device exchange; consoleActivate
            // sits after the catch, so it runs both when ReadMisc finishes and when it throws an
            // exception that is caught.
            consoleDeactivate();
            try
            {
                ReadMisc();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonMiscWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // The shared serial stream is passed in as the target of every write.
                WriteMisc(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }


        /// <summary>
        /// Writes the production values only for boxes that have text; RXTUN and MODGAIN are also
        /// skipped while their groups are disabled. Failures clear the box and set an error mark
        /// without stopping the later writes.
        /// </summary>
        private void WriteProduction(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageProduction))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good

                foreach (Control control in tabPageProduction.Controls)
                {
                    ClearErrors(control);
                }

                // Production mode is entered once, before the first write, and only when at least
                // one of the three boxes has text; with all of them empty no command is sent. This
                // test does not look at whether the groups are enabled.
                if ((this.textBoxProductionBdAddress.Text.Length > 0) ||
                    (this.textBoxProductionRxtun.Text.Length > 0) ||
                    (this.textBoxProductionModgain.Text.Length > 0))
                {
                    SetProductionMode();
                }

                // Write BDA
                if (textBoxProductionBdAddress.Text.Length > 0)
                {
                    // The WLAN product variant takes an extra ",1" after the address, so the same
                    // address text X gives "AT*AILBA=X,1\r" there and "AT*AILBA=X\r" for other
                    // products.
                    if (productSelection.Selected != ProductSelection.Product.WLAN_SPA)
                    {
                        command = string.Format("AT*AILBA={0}\r", this.textBoxProductionBdAddress.Text);
                    }
                    else
                    {
                        command = string.Format("AT*AILBA={0},1\r", this.textBoxProductionBdAddress.Text);
                    }
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.textBoxProductionBdAddress.Text = null;
                        errorProvider.SetError(this.textBoxProductionBdAddress, "Could not set Bluetooth address");
                    }
                }

                if (groupBoxRxtun.Enabled)
                {
                    if (textBoxProductionRxtun.Text.Length > 0)
                    {
                        // The RXTUN text is passed as typed, without trimming or validation.
                        command = string.Format("AT*APRXT={0}\r", this.textBoxProductionRxtun.Text);
                        status = spa.Write(stream, command, out response);
                        if (!status)
                        {
                            this.textBoxProductionRxtun.Text = null;
                            errorProvider.SetError(this.textBoxProductionRxtun, "Could not set RXTUN");
                        }
                    }
                }

                // Write Modgain
                if (groupBoxModgain.Enabled)
                {
                    if (textBoxProductionModgain.Text.Length > 0)
                    {
                        // MODGAIN is written as parameter 103 of AT*APWFP, the same number
                        // ReadProduction asks for with AT*APRFP.
                        command = string.Format("AT*APWFP=103,{0},1\r", textBoxProductionModgain.Text);
                        status = spa.Write(stream, command, out response);
                        if (!status)
                        {
                            this.textBoxProductionModgain.Text = null;
                            errorProvider.SetError(this.textBoxProductionModgain, "Could not set MODGAIN");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike WriteProduction, this enters production mode on every read, whatever the boxes
        /// hold. ClearProduction runs first so failed or skipped queries leave their fields blank.
        /// </summary>
        private void ReadProduction()
        {
            if (tabControlCmd.TabPages.Contains(tabPageProduction))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good

                ClearProduction();

                SetProductionMode();

                // read Bluetooth device address
                command = string.Format("AT*AILBA?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    // The address query is not gated by any group; the reply text between the
                    // marker and OK is shown untrimmed.
                    textBoxProductionBdAddress.Text = GetSubstring(response, "\r\n*AILBA:", "\r\nOK\r\n");
                }

                if (groupBoxRxtun.Enabled)
                {
                    command = string.Format("AT*APRXT?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        textBoxProductionRxtun.Text = GetSubstring(response, "\r\n*APRXT:", "\r\nOK\r\n");
                    }
                }

                // read MODGAIN
                if (groupBoxModgain.Enabled)
                {
                    command = string.Format("AT*APRFP=103\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        // Only the first field of the APRFP reply, up to the first comma, is shown
                        // as MODGAIN.
                        textBoxProductionModgain.Text = GetSubstring(response, "\r\n*APRFP:", ",");
                    }
                }
                // read factory settings file
                if (groupBoxFactorySettingsFile.Enabled)
                {
                    command = string.Format("AT*APFS?\r");
                    status = spa.Write(serial, command, out response);
                    if (status)
                    {
                        // The file name is shown without its surrounding quotes in a label, which
                        // ClearProduction resets to an empty string.
                        labelProductionFsFile.Text  = GetSubstring(response, "\r\n*APFS:\"", "\"\r\nOK\r\n");
                    }
                }
            }
        }

        /// <summary>
        /// Resets the three production inputs and the factory-settings label, then removes the
        /// tab's error marks.
        /// </summary>
        private void ClearProduction()
        {
            // clear the production section
            textBoxProductionBdAddress.Text = null;
            textBoxProductionModgain.Text = null;
            textBoxProductionRxtun.Text = null;
            labelProductionFsFile.Text = "";


            foreach (Control control in tabPageProduction.Controls)
            {
                ClearErrors(control);
            }
        }

        private void buttonProductionClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the form is touched here, so no console bracketing is needed.
                ClearProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }            
        }

        private void buttonProductionRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Bracketed by the console calls in the same way as the Misc read, with
                // consoleActivate running after success or a caught exception.
                ReadProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonProductionWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // The shared serial stream is the target of every production write.
                WriteProduction(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Runs only while the button is enabled. The steps are chained: each failure throws, which
        /// skips every later step and ends in the message box, so the order below is the order in
        /// which the device and port get changed.
        /// </summary>
        private void buttonStableClock_Click(object sender, EventArgs e)
        {
            if (buttonStableClock.Enabled)
            {
                string response = null;
                string command = null;
                bool status = true;
                string[] strings = null;
                // Splitting on both ":" and "," separates the reply's leading tag from the
                // settings values.
                string[] seps = { ":", "," };

                consoleDeactivate();
                try
                {
                    SetProductionMode();
                    // disable flow control
                    status = spa.Write(serial, "AT*AMRS?\r", out response);
                    if (status)
                    {
                        // For a reply "\r\n*AMRS:a,b,c,d,e,f,g\r\nOK\r\n" the pieces are the tag
                        // and then a, b, c, d and so on, so strings[1] to strings[4] are the first
                        // four current values. A reply with fewer fields makes the indexing throw,
                        // and the catch reports it.
                        strings = response.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                        // The first four current values are kept and the last three are sent as 2,
                        // 1 and 0; with the reply above the command is "AT*AMRS=a,b,c,d,2,1,0\r".
                        command = string.Format("AT*AMRS={0},{1},{2},{3},2,1,0\r", strings[1], strings[2], strings[3], strings[4]);
                    }
                    else
                    {
                        throw new Exception("Could not read current serial settings");
                    }

                    status = spa.Write(serial, command, out response);
                    if (!status)
                    {
                        throw new Exception("Could not disable flow control");
                    }

                    // For COM port, re-open the port without handshake
                    if (serialType == SerialTypes.COM)
                    {
                        // Once the device has been reconfigured, a COM port is closed, set to
                        // Handshake.None and reopened so the host side also runs without a
                        // handshake. The pause before reopening lasts SERIAL_READ_TIMEOUT
                        // milliseconds.
                        serialPort.Close();
                        System.Threading.Thread.Sleep(SERIAL_READ_TIMEOUT);                       
                        serialPort.Handshake = Handshake.None;
                        serialPort.Open();
                        serialPort.DtrEnable = true;
                        // Reopening gives the port a new BaseStream, so the shared serial field is
                        // replaced and its timeouts are set again; every later spa.Write on this
                        // form uses the new stream.
                        serial = serialPort.BaseStream;
                        serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                        serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                        // The second pause comes before AT*APSCT is sent on the reopened stream.
                        System.Threading.Thread.Sleep(SERIAL_READ_TIMEOUT);
                    }

                    // Set stable clock
                    status = spa.Write(serial, "AT*APSCT\r", out response);
                    if (!status)
                    {
                        throw new Exception("Could not set stable clock");
                    }

                    // re-open and re-configure the port (a COM port, as above)
                    if (serialType == SerialTypes.COM)
                    {
                        // The port is reopened once more after AT*APSCT. Handshake is not touched,
                        // so it keeps the None setting from the earlier reopen, and the stream and
                        // its timeouts are refreshed the same way.
                        serialPort.Close();
                        System.Threading.Thread.Sleep(SERIAL_READ_TIMEOUT);
                        serialPort.Open();
                        serialPort.DtrEnable = true;
                        serial = serialPort.BaseStream;
                        serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                        serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                        System.Threading.Thread.Sleep(SERIAL_READ_TIMEOUT);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
                // Runs after both success and a reported failure; after a failure, the steps
                // already done may have changed the device and the port.
                consoleActivate();
            }
        }

        private void buttonStoreFactorySettings_Click(object sender, EventArgs e)
        {
            string response = null;
            bool status = true;
            consoleDeactivate();
            try
            {
                // Production mode is entered before AT*AMSF; a false result becomes an exception
                // so it reaches the same message box as any other error.
                SetProductionMode();
                status = spa.Write(serial, "AT*AMSF\r", out response);
                if (!status)
                {
                    throw new Exception("Could not store factory settings");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonBackupNvds_Click(object sender, EventArgs e)
        {
            string response = null;
            bool status = true;
            consoleDeactivate();
            try
            {
                // Same pattern as storing factory settings: production mode first, then a single
                // AT*AMSB, with a failure turned into an exception.
                SetProductionMode();
                status = spa.Write(serial, "AT*AMSB\r", out response);
                if (!status)
                {
                    throw new Exception("Could not backup NVDS");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Writes each WLAN link setting whose control has text, one AT command per setting and in
        /// the order shown. A failure clears that setting's control and sets an error mark, and the
        /// following settings are still attempted.
        /// </summary>
        private void WriteWlanLink(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageWlanLink))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good

                foreach (Control control in tabPageWlanLink.Controls)
                {
                    ClearErrors(control);
                }

                // write Authentication Method AT*AGAM
                string authMode = null;
                // status still holds its initial true here, so this first section needs no reset.
                // Typed text is sent trimmed, and a picked item goes through GetFirstInt, as for
                // the regulatory domain.
                if ((comboBoxWlanAuthentication.Text != null) && (comboBoxWlanAuthentication.Text.Trim() != ""))
                {
                    if (comboBoxWlanAuthentication.SelectedIndex < 0)
                    {
                        authMode = comboBoxWlanAuthentication.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanAuthentication.Text.Trim(), out authMode);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AGAM={0},1\r", authMode);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanAuthentication.Text = null;
                        errorProvider.SetError(this.comboBoxWlanAuthentication, "Could not set Authentication Mode");
                    }
                }
                // write Encryption Method AT*AGEM
                string encryptionMode = null;
                // Reset so that a failure above cannot skip or flag this section when the
                // typed-text path leaves status unassigned.
                status = true;
                if ((comboBoxWlanEncryption.Text != null) && (comboBoxWlanEncryption.Text.Trim() != ""))
                {
                    if (comboBoxWlanEncryption.SelectedIndex < 0)
                    {
                        encryptionMode = comboBoxWlanEncryption.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanEncryption.Text.Trim(), out encryptionMode);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AGEM={0},1\r", encryptionMode);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanEncryption.Text = null;
                        errorProvider.SetError(this.comboBoxWlanEncryption, "Could not set Encryption Mode");
                    }
                }
                // write User Name AT*AGUN
                if ((textBoxWlanUserName.Text != null) && (textBoxWlanUserName.Text.Trim() != ""))
                {
                    // The user name is trimmed and quoted; status needs no reset here because
                    // spa.Write assigns it before it is tested.
                    command = string.Format("AT*AGUN=\"{0}\",1\r", textBoxWlanUserName.Text.Trim());
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.textBoxWlanUserName.Text = null;
                        errorProvider .SetError(this.textBoxWlanUserName, "Could not set User Name" );
                    }        
                }
                // write Active Key AT*AGAFP
                string activeKey = null;
                // Reset for the same reason as before the encryption section.
                status = true;
                if ((comboBoxWlanActiveKey.Text != null) && (comboBoxWlanActiveKey.Text.Trim() != ""))
                {
                    if (comboBoxWlanActiveKey.SelectedIndex < 0)
                    {
                        activeKey = comboBoxWlanActiveKey.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanActiveKey.Text.Trim(), out activeKey);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AGAFP={0},1\r", activeKey);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanActiveKey.Text = null;
                        errorProvider.SetError(this.comboBoxWlanActiveKey, "Could not set Active Key");
                    }        
                }
                string keyString =null;
                int keyIndex =-1;
                // The key section runs when either the key index or the key text has content, so a
                // key with no index reaches Int32.Parse with an empty or null string.
                if (((comboBoxWlanKeyIndex.Text != null) && (comboBoxWlanKeyIndex.Text.Trim() != ""))
                    || ((textBoxWlanKey.Text != null) && (textBoxWlanKey.Text.Trim() != "")))
                {
                    // Typed index text is used directly; a picked item goes through GetFirstInt,
                    // and if that fails keyString becomes null.
                    if (comboBoxWlanKeyIndex.SelectedIndex < 0)
                    {
                        keyString = comboBoxWlanKeyIndex.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanKeyIndex.Text.Trim(), out keyString);
                        if (!status)
                        {
                            keyString = null;
                        }
                    }
                    // status starts false so that any parse or range failure, including an
                    // exception swallowed by the empty catch, skips the key writes; no error mark
                    // is set in that case.
                    status = false;
                    try
                    {
                        // The index is 1-based on the form: "3" becomes 2 and stores the key text
                        // in wlanLinkKey[2], while "0" or a value past the array length fails the
                        // range test. The text is stored as is, so an empty key box stores ""
                        // rather than null.
                        keyIndex = Int32.Parse(keyString);
                        keyIndex--;  // change 1-4 to 0-3
                        if ((keyIndex >= 0) && (keyIndex < wlanLinkKey.Length))
                        {
                            // store the new key
                            wlanLinkKey[keyIndex] = textBoxWlanKey.Text;
                            status = true;
                        }
                    }
                    catch 
                    { 
                    }
                    // Every non-null slot of wlanLinkKey is sent, not only the one just stored,
                    // numbered from 1 again; slot 2 holding K gives "AT*AGFPWI=3,"K",1\r". The
                    // loop stops at the first failed write.
                    if (status)
                    {
                        // write new keys
                        for (int i = 0; ((i < wlanLinkKey.Length) && (status != false)); i++)
                        {
                            if (wlanLinkKey[i] != null)
                            {
                                command = string.Format("AT*AGFPWI={0},\"{1}\",1\r", i + 1, wlanLinkKey[i]);
                                status = spa.Write(stream, command, out response);
                                if (!status)
                                {
                                    // The index and key inputs are cleared, but the slot stored in
                                    // wlanLinkKey keeps its value.
                                    this.comboBoxWlanKeyIndex.Text = null;
                                    this.textBoxWlanKey.Text = null;
                                    errorProvider.SetError(this.comboBoxWlanKeyIndex, "Could not set Key");
                                }
                            }
                        }
                    }
                }
                // write SSID AT*AGSSID
                if ((textBoxWlanSsid.Text != null) && (textBoxWlanSsid.Text.Trim() != ""))
                {
                    // The SSID is trimmed and sent inside double quotes.
                    command = string.Format("AT*AGSSID=\"{0}\",1\r", textBoxWlanSsid.Text.Trim());
                    status = spa.Write(stream, command, out response);
                    if (!status)
                    {
                        this.textBoxWlanSsid.Text = null;
                        errorProvider.SetError(this.textBoxWlanSsid, "Could not set SSID");
                    }        
                }
                // write Channel AT*AGCH
                string channel = null;
                // Reset again so the channel section is not judged by the SSID or key results.
                status = true;
                if ((comboBoxWlanChannel.Text != null) && (comboBoxWlanChannel.Text.Trim() != ""))
                {
                    if (comboBoxWlanChannel.SelectedIndex < 0)
                    {
                        channel = comboBoxWlanChannel.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanChannel.Text.Trim(), out channel);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AGCH={0},1\r", channel);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanChannel.Text = null;
                        errorProvider.SetError(this.comboBoxWlanChannel, "Could not set Channel");
                    }        
                }
                // write Operational Mode AT*AGOM
                string opMode = null;
                // Reset so an earlier failure does not carry into the operational mode section.
                status = true;
				if ((comboBoxWlanOperationalMode.Text != null) && (comboBoxWlanOperationalMode.Text.Trim() != ""))
                {
                    if (comboBoxWlanOperationalMode.SelectedIndex < 0)
                    {
                        opMode = comboBoxWlanOperationalMode.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanOperationalMode.Text.Trim(), out opMode);
                    }
                    if (status)
                    {
                        command = string.Format("AT*AGOM={0},1\r", opMode);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        this.comboBoxWlanOperationalMode.Text = null;
                        errorProvider.SetError(this.comboBoxWlanOperationalMode, "Could not set Operational Mode");
                    }        
                }
                // write Data Rate and Link Adaptation
                string dataRate =null;
                // linkAdaptation is 0 unless the check box is ticked; it is sent only as part of
                // the data rate command, so it is not written while the data rate box is empty.
                int linkAdaptation = 0;
                status = true;
                if ((comboBoxWlanDataRate.Text != null) && (comboBoxWlanDataRate.Text.Trim() != ""))
                {
                    if (comboBoxWlanDataRate.SelectedIndex < 0)
                    {
                        dataRate = comboBoxWlanDataRate.Text.Trim();
                    }
                    else
                    {
                        status = GetFirstInt(comboBoxWlanDataRate.Text.Trim(), out dataRate);
                    }
                    if (checkBoxWlanLinkAdaptation.Checked)
                    {
                        linkAdaptation = 1;
                    }
                    if (status)
                    {
                        // Example: a data rate of 11 with link adaptation ticked gives
                        // "AT*AGRTE=11,1,1\r".
                        command = string.Format("AT*AGRTE={0},{1},1\r", dataRate, linkAdaptation);
                        status = spa.Write(stream, command, out response);
                    }
                    if (!status)
                    {
                        // A failure clears both halves of the pair, and the error mark is placed
                        // on the check box.
                        this.comboBoxWlanDataRate.Text = null;
                        this.checkBoxWlanLinkAdaptation.Checked = false;
                        errorProvider.SetError(this.checkBoxWlanLinkAdaptation, "Could Data Rate and Link Adaptation");
                    }        
                }
            }
        }

        /// <summary>
        /// Reads the WLAN link settings back over the shared serial stream after ClearWlanLink
        /// runs. Every query is sent without any group check, and a failed query leaves its control
        /// as the clear left it.
        /// </summary>
        private void ReadWlanLink()
        {
            if (tabControlCmd.TabPages.Contains(tabPageWlanLink))
            {
                string response = null;
                string command = null;
                bool status = true;  // write was good

                if ((comboBoxWlanKeyIndex.Text != null) && (comboBoxWlanKeyIndex.Text.Trim() != ""))
                {
                    comboBoxWlanKeyIndex.Text.Trim();
                }
                ClearWlanLink();

                // read Authentication Mode
                command = string.Format("AT*AGAM?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    // Single-value replies are cut at the first carriage return after the marker,
                    // trimmed, then matched to a list item; a value with no match is shown as raw
                    // text. The encryption, active key, channel and operational mode reads below
                    // follow the same steps.
                    string authMode = GetSubstring(response, "\r\n*AGAM:", "\r").Trim();

                    int index = GetComboBoxIndex(this.comboBoxWlanAuthentication, authMode);

                    if (index < 0)
                    {
                        comboBoxWlanAuthentication.Text = authMode;
                    }
                    else
                    {
                        comboBoxWlanAuthentication.SelectedIndex = index;
                    }
                }
                // read Encryption Mode
                command = string.Format("AT*AGEM?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string encryption = GetSubstring(response, "\r\n*AGEM:", "\r").Trim();

                    int index = GetComboBoxIndex(this.comboBoxWlanEncryption, encryption);

                    if (index < 0)
                    {
                        comboBoxWlanEncryption.Text = encryption;
                    }
                    else
                    {
                        comboBoxWlanEncryption.SelectedIndex = index;
                    }
                }
                // read user name
                command = string.Format("AT*AGUN?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    // Quoted values such as the user name and SSID are taken from after the
                    // opening quote up to the closing quote before OK, untrimmed.
                    string userName = GetSubstring(response, "\r\n*AGUN:\"", "\"\r\nOK\r\n");
                    this.textBoxWlanUserName.Text = userName;
                }
                // read active key
                command = string.Format("AT*AGAFP?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string activeKey = GetSubstring(response, "\r\n*AGAFP:", "\r").Trim();

                    int index = GetComboBoxIndex(this.comboBoxWlanActiveKey, activeKey);
                    if (index < 0)
                    {
                        comboBoxWlanActiveKey.Text = activeKey;
                    }
                    else
                    {
                        comboBoxWlanActiveKey.SelectedIndex = index;
                    }
                }
                // read SSID
                command = string.Format("AT*AGSSID?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string ssid = GetSubstring(response, "\r\n*AGSSID:\"", "\"\r\nOK\r\n");
                    this.textBoxWlanSsid.Text = ssid;
                }
                // read channel
                command = string.Format("AT*AGCH?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string channel = GetSubstring(response, "\r\n*AGCH:", "\r").Trim();

                    int index = GetComboBoxIndex(this.comboBoxWlanChannel, channel);

                    if (index < 0)
                    {
                        comboBoxWlanChannel.Text = channel;
                    }
                    else
                    {
                        comboBoxWlanChannel.SelectedIndex = index;
                    }
                }
                // read Operational Mode
                command = string.Format("AT*AGOM?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string opMode = GetSubstring(response, "\r\n*AGOM:", "\r").Trim();

                    int index = GetComboBoxIndex(this.comboBoxWlanOperationalMode, opMode);

                    if (index < 0)
                    {
                        this.comboBoxWlanOperationalMode.Text = opMode;
                    }
                    else
                    {
                        this.comboBoxWlanOperationalMode.SelectedIndex = index;
                    }
                }
                // read Data rate and link adaptation
                command = string.Format("AT*AGRTE?\r");
                status = spa.Write(serial, command, out response);
                if (status)
                {
                    string commandString = "\r\n*AGRTE:";

                    // As with AMDS, the first field is cut at the comma and appended untrimmed to
                    // the prefix; for "\r\n*AGRTE:11,1\r\nOK\r\n" the data rate is "11" and the
                    // link adaptation text is "1".
                    string dataRate = GetSubstring(response, commandString, ",");
                    commandString += dataRate + ",";
                    dataRate = dataRate.Trim();

                    string linkAdaptation = GetSubstring(response, commandString, "\r\nOK\r\n").Trim();

                    // The data rate is matched to a list item, and an unmatched value is shown as
                    // raw text.
                    int index = GetComboBoxIndex(this.comboBoxWlanDataRate, dataRate);
                    if (index < 0)
                    {
                        this.comboBoxWlanDataRate.Text = dataRate;
                    }
                    else
                    {
                        this.comboBoxWlanDataRate.SelectedIndex = index;
                    }
                    // read link adaptation
                    if (linkAdaptation == "1")
                    {
                        // Any value other than "1" leaves the box unchecked, matching the 0 or 1
                        // that WriteWlanLink sends.
                        this.checkBoxWlanLinkAdaptation.Checked = true;
                    }
                    else
                    {
                        this.checkBoxWlanLinkAdaptation.Checked = false;
                    }
                }
            }
        }
    }
}
