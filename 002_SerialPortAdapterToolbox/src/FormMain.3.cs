/*
 * Drives the adapter-toolbox main window: it opens a link to the module over a COM port or a TCP
 * socket, switches the module between data mode and AT mode, runs the per-tab read and write
 * routines, and saves or loads settings as text command files. Every module exchange goes through
 * the shared `serial` stream, which Connect sets to either the socket's network stream or the
 * serial port's base stream, while `serialType` records which underlying object Disconnect must
 * close. The usual order is Connect, then AtMode (escape sequence plus address and version
 * queries), then Read All, Write All or a file load, and finally DataMode and Disconnect. Handlers
 * that talk to the module are bracketed by consoleDeactivate and consoleActivate calls, and the
 * asynchronous read callback forwards data to the UI thread only while `consoleActive` is set.
 * Loading the form asks for a product, trims the tab set to it and starts the console thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using System.Net;
using System.Net.Sockets;

namespace Serial_Port_Adapter_Toolbox
{
    #region Main
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment, for example so that
        /// common dialogs such as the open and save file dialogs work.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Application.Run blocks and pumps messages until this form closes, so the whole
            // session runs inside this call.
            Application.Run(new FormMain());
        }
    #endregion

        #region Utilities
        // Gets a substring from a string
        private string GetSubstring(string str, string pre, string post)
        {
            // Returns the text between the first occurrence of pre and the next occurrence of post
            // after it, or null when either marker is missing. For str "*AILBA:abcd\r\nOK\r\n"
            // with pre "*AILBA:", start becomes 0 + 7 = 7, post is found at 11, and Substring(7,
            // 4) gives "abcd".
            int start, end;
            string res = null;

            start = str.IndexOf(pre);
            if (start >= 0)
            {
                // Skipping past pre makes the search for post begin after the prefix, so a post
                // string that also occurs inside pre is not matched there.
                start += pre.Length;

                end = str.IndexOf(post, start);
                // end > start rejects an empty value: if post directly follows pre the result
                // stays null rather than "".
                if (end >= 0 && end > start)
                {
                    // In AtMode a null result here makes the following Trim call throw, and that
                    // exception ends in AtMode's catch and message box.
                    res = str.Substring(start, end - start);
                }
            }
            return res;
        }

        // Gets the first integer from a string
        private bool GetFirstInt(string str, out string val)
        {
            // Grows a prefix of str one character at a time while int.TryParse still accepts it,
            // keeping the last accepted prefix. For "12ab": "1" and "12" parse, "12a" fails, so
            // val is "12" and true is returned. A first character that does not parse alone (a
            // letter, a space or '-') stops at once, so "-5" yields false.
            int i = 1;
            bool go = true;
            bool found = false;
            string tmp = null;
            int val2 = 0;

            val = null;

            do
            {
                try
                {
                    // Once i passes the string length, Substring throws and the catch ends the
                    // loop. An empty or null str therefore returns false with val null.
                    tmp = str.Substring(0, i);
                    // i is advanced before the parse, so the next pass tries one more character
                    // whatever the outcome here.
                    i++;
                    // Digits beyond the int range fail the parse, so "9999999999" stops at the
                    // 9-digit prefix "999999999". Trailing spaces are accepted by TryParse, which
                    // is why val is trimmed.
                    go = int.TryParse(tmp, out val2);
                }
                catch
                {
                    go = false;
                }

                if (go)
                {
                    found = true;
                    val = tmp.Trim();
                }
            } while (go);

            return found;
        }

        // Find and set comboBox drop-down to right sting
        private int GetComboBoxIndex(ComboBox cB, string str)
        {
            // Returns the index of the first item whose text starts with str followed by a space
            // or '=', or equals str after trimming, and -1 when nothing matches. str must not be
            // null, since it is trimmed before anything else.
            bool found = false;
            int index = -1;

            str = str.Trim();// remove leading and trailing white spaces

            // The separator stops a short value matching a longer one: "1" matches "1 = x" or
            // "1=x" but not "10 = x".
            string start = str + " ";
            string start2 = str + "=";

            // The loop stops at the first match, so with duplicate entries the earliest one wins.
            for (int i = 0; i < cB.Items.Count && !found; i++)
            {
                if (cB.Items[i].ToString().StartsWith(start) ||
                    cB.Items[i].ToString().StartsWith(start2) ||
                    (cB.Items[i].ToString().Trim() == str))
                {
                    found = true;
                    index = i;
                }
            }
            return index;
        }

        private void SetProductionMode()
        {
            // Sends the product's production-mode command and raises an exception when spa.Write
            // reports failure. The reply text in str is not inspected.
            bool status = true;
            string str = null;

            // WLAN adapters use AT*AMPROD=1 and every other product uses ATP.
            if (productSelection.Selected != ProductSelection.Product.WLAN_SPA)
            {
                status = spa.Write(serial, "ATP\r", out str);
            }
            else
            {
                status = spa.Write(serial, "AT*AMPROD=1\r", out str);
            }

            if (!status)
            {
                throw new Exception("Could not enter production mode");
            }
        }

        private void UpdateComPortPanelText(string port, string baudRate, string dataBits, string parity, string stopBits, string flowCtrl)
        {
            string str = "";

            // Builds a status line such as "COM1 115200 8-N-1 No Flow" from the connection
            // settings.
            str = port + " " + baudRate.Trim() + " " + dataBits.Trim() + "-";
            // Parity is matched without regard to case. Any value other than odd or even,
            // including none, is shown as N.
            if (parity.ToLower().Trim() == "odd")
            { str += "O"; }
            else if (parity.ToLower().Trim() == "even")
            { str += "E"; }
            else
            { str += "N"; }
            str += "-";

            // Any stop-bit setting other than "2" is displayed as 1.
            if (stopBits.Trim() == "2")
            { str += "2"; }
            else
            { str += "1"; }


            // Only the value "CTS/RTS", in any case, counts as hardware flow control.
            if (flowCtrl.ToLower().Trim() == "cts/rts")
            { str += " HW Flow"; }
            else
            { str += " No Flow"; }
            
            statusBarMain.Panels[0].Text = str;
        }

        private void UpdateIpPanelText(string ipAddress, string port)
        {         
            string str = "TCP://";

            str += ipAddress.Trim(); 
            str += " : "; 
            str += port.Trim();
 
            statusBarMain.Panels[0].Text = str;
        }

        private void SetCtrlChars()
        {
            // Sets the backspace, carriage return and line feed codes used by spa and the console.
            // Non-WLAN products get fixed values, while WLAN takes them from the ini file. It is
            // rerun after connecting, after the escape sequence and after the settings dialog.
            if (productSelection.Selected != ProductSelection.Product.WLAN_SPA)
            {
                // The codes are decimal ASCII values held as strings: 8 is backspace, 13 carriage
                // return and 10 line feed.
                bS = "8";
                spa.setCR("13");
                spa.setLF("10");
            }
            else
            {
                bS = initFile.bS;
                spa.setCR(initFile.cR);
                spa.setLF(initFile.lF);
            }
        }

        private void SerialError(int dummy)
        {
            // The int argument is ignored. Clearing consoleActive before Disconnect stops
            // OnReadComplete from passing further data to the UI while the stream is being closed.
            consoleActive = false;
            Disconnect();
        }
        #endregion

        #region Control
        private void ClearAll()
        {

            // Empties the console and then calls each tab's clear routine, leaving the module
            // itself untouched.
            textBoxConsole.Clear();
            ClearBasicSettings();
            ClearSecurity();
            ClearServer();
            ClearClient();
            ClearSerial();
            ClearOptimization();
            ClearMisc();
            ClearWlanLink();
            ClearWlanNetwork();
            ClearWlanService();
            ClearIo();
            ClearI2c();
            ClearZLink();
            ClearProduction();
        }
        #endregion

        #region Interface
        // Connects to the module
        private void Connect()
        {
            // Places the settings dialog 100 pixels right of and below the form's top-left corner.
            // The dialog is modal, so connecting waits for it.
            serialSettings.X = Left + 100;
            serialSettings.Y = Top + 100;
            serialSettings.ShowDialog(this);
            // Nothing happens if the dialog was not confirmed. The connection values are read
            // afterwards from initFile, not from the dialog itself.
            if (serialSettings.ok)
            {
                try
                {
                    // initFile.serial set to "TCP" selects a socket. Any other value is treated as
                    // a COM port.
                    if (initFile.serial == "TCP")
                    {
                        serialType = SerialTypes.TCP;

                        serialTcp = new System.Net.Sockets.TcpClient();
                        // IPAddress.Parse and int.Parse throw on malformed text, and the exception
                        // goes to the catch below, which shows its message.
                        serialTcp.Connect(IPAddress.Parse(initFile.ipAddr), int.Parse(initFile.ipPort));
                        Thread.Sleep(100); // This delay is necessary for some reason.

                        // From here on the rest of the program sees only a Stream, so the same
                        // reads and writes work for both transports.
                        serialNetworkStream = serialTcp.GetStream();
                        serial = serialNetworkStream;

                        UpdateIpPanelText(initFile.ipAddr, initFile.ipPort);
                    }
                    else
                    {
                        serialType = SerialTypes.COM;

                        serialPort = new SerialPort();

                        String tmpPortName = initFile.comPort;
                        Int32 tmpBaudRate = Int32.Parse(initFile.baudRate);
                        // These starting values are placeholders that the checks below always
                        // overwrite.
                        Handshake tmpHandshake = Handshake.RequestToSend; ;
                        Int32 tmpDataBits = Int32.Parse(initFile.dataBits);
                        StopBits tmpStopBits = StopBits.One;
                        Parity tmpParity = Parity.None;

                        if (initFile.parity == "Odd")
                        {
                            tmpParity = Parity.Odd;
                        }
                        else if (initFile.parity == "Even")
                        {
                            tmpParity = Parity.Even;
                        }
                        else
                        {
                            tmpParity = Parity.None;
                        }

                        if (initFile.stopBits == "2")
                        {
                            tmpStopBits = StopBits.Two;
                        }
                        else
                        {
                            tmpStopBits = StopBits.One;
                        }

                        if (initFile.flowControl == "CTS/RTS")
                        {
                            tmpHandshake = Handshake.RequestToSend;
                        }
                        else
                        {
                            tmpHandshake = Handshake.None;
                        }

                        // Parity, stop bits and flow control are compared case-sensitively against
                        // "Odd", "Even", "2" and "CTS/RTS". Anything else falls back to None, One
                        // and no handshake.
                        serialPort.PortName = tmpPortName;
                        serialPort.BaudRate = tmpBaudRate;
                        serialPort.StopBits = tmpStopBits;
                        serialPort.DataBits = tmpDataBits;
                        serialPort.Parity = tmpParity;
                        serialPort.Handshake = tmpHandshake;

                        // Open throws if the port is missing or busy, which is reported by the
                        // catch below. DTR is raised only after the port is open.
                        serialPort.Open();
                        serialPort.DtrEnable = true;
                        Thread.Sleep(100); // This delay is necessary for some reason.
                    
                        // The base stream lets the serial port share the Stream-based code path
                        // used for TCP.
                        serial = serialPort.BaseStream;

                        UpdateComPortPanelText(initFile.comPort, initFile.baudRate, initFile.dataBits, initFile.parity, initFile.stopBits, initFile.flowControl);
                    }

                    // The timeouts are set on the shared stream, so they apply to both transports,
                    // and blocking reads give up after SERIAL_READ_TIMEOUT.
                    serial.ReadTimeout = FormMain.SERIAL_READ_TIMEOUT;
                    serial.WriteTimeout = FormMain.SERIAL_WRITE_TIMEOUT;

                    // The module starts in data mode, so only the console, command tabs, config
                    // menus and AT Mode button are enabled. The command group and Read/Write All
                    // buttons wait for AtMode.
                    textBoxConsole.ReadOnly = false;
                    tabControlCmd.Enabled = true;
                    menuItemLoadCfg.Enabled = true;
                    menuItemSaveCfg.Enabled = true;
                    buttonAtMode.Enabled = true;
                    buttonConnect.Text = "Disconnect";
                    buttonAtMode.Focus();

                    SetCtrlChars();
                }
                catch (Exception ex2)
                {
                    // The cleanup swallows its own errors. For example, when Open fails, serial is
                    // still null and Close throws, which is ignored so that only the original
                    // message is shown.
                    try
                    {
                        if (serialType == SerialTypes.TCP)
                        {
                            serialTcp.Close();
                        }
                        serial.Close();
                        serial = null;
                    }
                    catch
                    {
                    }
                    MessageBox.Show(ex2.Message.ToString(), "ERROR");
                }
            }
        }

        // Disconnects from the module
        private void Disconnect()
        {
            // Closing the shared stream comes first, and any error, including a null stream, is
            // ignored so the teardown always finishes.
            try
            {
                serial.Close();
            }
            catch
            {
            }
            // Setting serial to null lets DataMode and other callers tell that no link is open.
            serial = null;

            // Only close the port that is in use
            // Leaving the other port open allows for
            // connection to a different device using
            // a different type of interface.
            if (serialType == SerialTypes.TCP)
            {
                try
                {
                    serialTcp.Close();
                }
                catch
                {
                }
                serialTcp = null;
            }
            else
            {
                try
                {
                    serialPort.Close();
                }
                catch
                {
                }
                serialPort = null;
            }

            // Puts every control back into its unconnected state and resets the status bar panels
            // to their placeholder texts. serialType is left unchanged.
            textBoxConsole.ReadOnly = true;
            groupBoxCommands.Enabled = false;
            buttonClearAll.Enabled = false;
            buttonReadAll.Enabled = false;
            buttonWriteAll.Enabled = false;
            tabControlCmd.Enabled = false;
            menuItemLoadCfg.Enabled = false;
            menuItemSaveCfg.Enabled = false;
            buttonAtMode.Enabled = false;
            buttonAtMode.Text = "AT Mode";
            buttonConnect.Text = "Connect";
            statusBarMain.Panels[0].Text = "Not Connected";
            statusBarMain.Panels[1].Text = "Address";
            statusBarMain.Panels[2].Text = "Version";
            checkBoxDataModeReset.Enabled = false;
            buttonConnect.Focus();
        }

        private void ClearErrors(Control ctrl)
        {
            // Walks the control tree depth first and clears the error text on every descendant of
            // ctrl, deepest controls first. ctrl itself is not cleared.
            Control.ControlCollection cc = ctrl.Controls;

            // A copy is walked: under Mono the error provider adds its icons to the parent as
            // controls (of a type nested in ErrorProvider), which are skipped.
            foreach (Control ctrl1 in new System.Collections.ArrayList(cc))
            {
                if (ctrl1.GetType().DeclaringType == typeof(ErrorProvider))
                    continue;
                ClearErrors(ctrl1);
                try
                {
                    // SetError with an empty string removes the error icon. Failures on individual
                    // controls are ignored so the walk continues.
                    errorProvider.SetError(ctrl1, "");
                }
                catch
                {
                }
            }
        }

        // Puts the module into AT mode
        private void AtMode()
        {
            // Escapes from data mode into AT mode, then reads the module's address and version for
            // the status bar. The command controls are enabled only when both queries succeed.
            string str = null;
            string str1 = null;
            bool status = true;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                textBoxConsole.Clear();

                Thread.Sleep(initFile.EscapePreTime); // pre-sequence delay
                spa.Write(serial, initFile.EscapeSequence);
                Thread.Sleep(initFile.EscapePostTime); // post-sequence delay

                // The control characters are reapplied before the first AT command, so replies are
                // parsed with the current product's settings.
                SetCtrlChars();

                // Read Bluetooth address
                status = spa.Write(serial, "AT*AILBA?\r", out str);

                if (status)
                {
                    // The reply is expected to carry the value between "*AILBA:" and the final
                    // "\r\nOK\r\n". A reply of "*AILBA:abcd\r\nOK\r\n" shows as "0xABCD".
                    str1 = GetSubstring(str, "*AILBA:", "\r\nOK\r\n").Trim();
                    statusBarMain.Panels[1].Text = "0x" + str1.ToUpper();
                }
                else
                {
                    // A failed address query ends the switch here, and the buttons keep their
                    // data-mode state.
                    throw new Exception("Cannot contact SPA");
                }

                // Read Bluetooth version
                status = spa.Write(serial, "AT*AILVI?\r", out str);

                // If the version query fails, no exception is raised, but the buttons stay in
                // data-mode state, because they are only enabled in the success branch.
                if (status)
                {
                    str1 = GetSubstring(str, "*AILVI:", "\r\nOK\r\n").Trim();
                    statusBarMain.Panels[2].Text = str1;

                    // The button now offers the way back, and buttonAtMode_Click uses this text to
                    // decide which mode to enter next.
                    buttonAtMode.Text = "Data Mode";
                    groupBoxCommands.Enabled = true;
                    buttonClearAll.Enabled = true;
                    buttonReadAll.Enabled = true;
                    buttonWriteAll.Enabled = true;
                    checkBoxDataModeReset.Enabled = true;

                    textBoxConsole.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // Puts the module into data mode
        private void DataMode(bool setModuleToDataMode)
        {
            // Determine if module needs to be put into data mode
            // only in the case that data mode is activated with the
            // AT mode button, not with the 'Read' or 'Write' buttons.
            string str;
            // setModuleToDataMode false only resets the UI. True also sends the module a command
            // to leave AT mode when a stream is open.
            bool status = true;

            try
            {
                if (setModuleToDataMode)
                {
                    if (serial != null)
                    {
                        // Write sequence
                        if (!checkBoxDataModeReset.Checked)
                        {
                            // Without the reset option, AT*ADDM is sent and its status is checked,
                            // and a failure shows a message box.
                            status = spa.Write(serial, "AT*ADDM\r", out str);
                            if (!status)
                            {
                                throw new Exception("Failed to put SPA in data mode!");
                            }
                        }
                        else
                        {
                            // With the reset option, a different command is sent and no reply
                            // status is checked.
                            spa.Write(serial, "AT*AMWS=0,0,0,0,1,0\r");
                        }
                    }
                    // The 500 ms pause runs even when serial is null, giving the module time to
                    // change mode before further traffic.
                    Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }

            // The UI is reset whether or not the command above succeeded, because this code runs
            // after the catch.
            groupBoxCommands.Enabled = false;
            buttonClearAll.Enabled = false;
            buttonReadAll.Enabled = false;
            buttonWriteAll.Enabled = false;
            statusBarMain.Panels[1].Text = "Address";
            statusBarMain.Panels[2].Text = "Version";
            buttonAtMode.Text = "AT Mode";
            checkBoxDataModeReset.Enabled = false;
        }
        #endregion

        #region Event
        // Click event handler for Connect button
        private void buttonConnect_Click(object sender, System.EventArgs e)
        {
            // The button text serves as the connection state: "Connect" means no link is open.
            if (buttonConnect.Text == "Connect")
            {
                try
                {
                    // Connect reports its own errors, so this catch only handles exceptions that
                    // escape it or come from consoleActivate.
                    Connect();
                    consoleActivate();
                }
                catch
                {
                    MessageBox.Show("Could not open COM port", "ERROR");
                }
            }
            else
            {
                try
                {
                    consoleDeactivate();

                    // If the module was left in AT mode (button text "Data Mode"), it is returned
                    // to data mode before the link is closed.
                    if (buttonAtMode.Text != "AT Mode")
                    {
                        DataMode(true);
                    }

                    Disconnect();
                }
                catch
                {
                }
            }
        }

        // Click event handler for Clear button
        private void buttonClearAll_Click(object sender, System.EventArgs e)
        {
            consoleActivate();
            ClearAll();
        }

        // Click event handler for Read All button
        private void buttonReadAll_Click(object sender, System.EventArgs e)
        {
            // The console is paused while the tabs query the module, so their replies are not read
            // by the console.
            consoleDeactivate();
            try
            {
                // The tabs are read in this fixed order. The first exception stops the remaining
                // reads, but the console is reactivated either way.
                ReadBasicSettings();
                ReadZLink(); 
                ReadSecurity();
                ReadServer();
                ReadWlanLink();
                ReadWlanNetwork();
                ReadWlanService();
                ReadClient();
                ReadIo();
                ReadI2c();
                ReadSerial();
                ReadOptimization();
                ReadMisc();
                ReadProduction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        // Click event handler for Write All button
        private void buttonWriteAll_Click(object sender, System.EventArgs e)
        {
            consoleDeactivate();
            try
            {
                // Each Write routine takes the target stream, and the same routines write to a
                // file in menuItemSaveCfg. As with Read All, the first failure stops the later
                // tabs.
                WriteBasicSettings(serial);
                WriteZLink(serial);
                WriteSecurity(serial);
                WriteServer(serial);
                WriteWlanLink(serial);
                WriteWlanNetwork(serial);
                WriteWlanService(serial);
                WriteClient(serial);
                WriteIo(serial);
                WriteI2c(serial);
                WriteSerial(serial);
                WriteOptimization(serial);
                WriteMisc(serial);
                WriteProduction(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        // Click event handler for AT Mode button
        private void buttonAtMode_Click(object sender, System.EventArgs e)
        {
            consoleDeactivate();
            // The button text chooses the direction: "AT Mode" enters AT mode and "Data Mode"
            // returns to data mode.
            if (buttonAtMode.Text == "AT Mode")
            {
                AtMode();
            }
            else
            {
                DataMode(true);
            }
            consoleActivate();
        }

        // Key down event handler for main form
        private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+Alt+P shows or hides the production tab, and Ctrl+Alt+U does the same for the
            // user tab.
            if ((e.Alt == true) && (e.Control == true) && (e.KeyCode == System.Windows.Forms.Keys.P))
            {
                try
                {
                    // productionEnabled records whether the page is currently in the tab
                    // collection, so each press reverses the last one.
                    if (productionEnabled == false)
                    {
                        tabControlCmd.Controls.Add(tabPageProduction);
                        productionEnabled = true;
                    }
                    else
                    {
                        tabControlCmd.Controls.Remove(tabPageProduction);
                        productionEnabled = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }

            }
            else if ((e.Alt == true) && (e.Control == true) && (e.KeyCode == System.Windows.Forms.Keys.U))
            {
                try
                {
                    if (userDefinedEnabled == false)
                    {
                        tabControlCmd.Controls.Add(tabPageUser);
                        userDefinedEnabled = true;
                    }
                    else
                    {
                        tabControlCmd.Controls.Remove(tabPageUser);
                        userDefinedEnabled = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
            }
        }

        /// <summary>
        /// Sets up the form once at start-up: logo, product selection, tab set, window title,
        /// console thread and user data.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            // Set program name and logo
            try
            {
                // The logo path comes from application settings, and any load failure just leaves
                // the picture empty.
                pictureBox1.Image = System.Drawing.Image.FromFile(Properties.Settings.Default.Logo);
            }
            catch
            {
            }

            string[] buildNum = null;
            string[] strSplit = new string[1] { "." };
            string verStr = null;
            string buildStr = null;
            try
            {
                // Parse out the build number
                buildNum = Application.ProductVersion.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                verStr = buildNum[0] + "." + buildNum[1];
                buildStr = buildNum[2] + "." + buildNum[3];

                // Set the form title and display the 'select product dialog'
                tabControlCmd.Controls.Remove(tabPageProduction);
                // The production page is removed before the product dialog, so it stays hidden
                // until Ctrl+Alt+P is pressed.
                productSelection.ShowDialog(this);
                // EnableProduct removes the pages that do not apply to the selected product before
                // the first page is selected below.
                EnableProduct(productSelection.Selected);
                // Under Mono the page left selected after the first page was removed (WLAN) stays
                // hidden until it is selected again.
                tabControlCmd.SelectedIndex = -1;
                tabControlCmd.SelectedIndex = 0;
                // The settings dialog is told the product, so its options match the chosen
                // adapter.
                settings.SelectProduct(productSelection.Selected);
                if (productSelection.Selected == ProductSelection.Product.WLAN_SPA)
                {
                    Text = "WLAN Serial Port Adapter Toolbox (Version " + verStr + " Build " + buildStr + ")";
                }
                else if (productSelection.Selected == ProductSelection.Product.Z_SPA)
                {
                    Text = "802.15.4 Serial Port Adapter Toolbox (Version " + verStr + " Build " + buildStr + ")";
                }
                else if (productSelection.Selected == ProductSelection.Product.BT_IO)
                {
                    Text = "Bluetooth IO Toolbox (Version " + verStr + " Build " + buildStr + ")";
                }
                else
                {
                    Text = "Bluetooth Serial Port Adapter Toolbox (Version " + verStr + " Build " + buildStr + ")";
                }
            }
            catch
            {
            }
            // The console stays read-only until Connect succeeds. The console thread can be
            // started only once, which holds because the form loads once.
            textBoxConsole.ReadOnly = true;
            formClosing = false;
            threadConsole.Start();
            ActiveControl = buttonConnect;
            userDataInit();
            textBoxBond.Text = initFile.bondAddress;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // formClosing is raised before user data and ini settings are saved.
            formClosing = true;
            userDataExit();
            // An empty bond box leaves the stored bond address unchanged instead of clearing it.
            if (!String.IsNullOrEmpty(textBoxBond.Text))
            {
                initFile.bondAddress = textBoxBond.Text.Trim();
            }
            // initFile.Write saves the ini settings, including the bond address set above, as the
            // form closes.
            initFile.Write();
        }
        #endregion

        #region Main Menu
        private void EnableProduct(ProductSelection.Product sP)
        {
            // Stores the product, then removes the tab pages and disables the controls that do not
            // apply to it. Pages removed here are not added back anywhere in this code.
            selectedProduct = sP;

            switch (sP)
            {
                // Bluetooth IO keeps the IO page but not the I2C, WLAN or 802.15.4 pages, and
                // fixes the control-character settings.
                case ProductSelection.Product.BT_IO:
                    tabControlCmd.Controls.Remove(tabPageI2c);
                    tabControlCmd.Controls.Remove(tabPageWlanLink);
                    tabControlCmd.Controls.Remove(tabPageWlanNetwork);
                    tabControlCmd.Controls.Remove(tabPageWlanService);
                    tabControlCmd.Controls.Remove(tabPageZLink);
                    groupBoxCR.Enabled = false;
                    groupBoxLF.Enabled = false;
                    groupBoxBS.Enabled = false;
                    groupBoxWlanGeneralPurposeData.Enabled = false;
                    groupBoxWlanRegDomain.Enabled = false;
                    groupBoxMtuSize.Enabled = false;
                    checkBoxClientConnectToNamePermanent.Enabled = false;
                    checkBoxClientConnectToServiceName.Enabled = false;
                    checkBoxClientEasyConnect.Enabled = false;
                    break;

                // WLAN removes all Bluetooth-specific pages, relabels one feature-mask checkbox
                // and leaves the control characters editable, since SetCtrlChars takes them from
                // the ini file for this product.
                case ProductSelection.Product.WLAN_SPA:
                    tabControlCmd.Controls.Remove(tabPageI2c);
                    tabControlCmd.Controls.Remove(tabPageIo);
                    tabControlCmd.Controls.Remove(tabPageBasicSettings);
                    tabControlCmd.Controls.Remove(tabPageSecurity);
                    tabControlCmd.Controls.Remove(tabPageServer);
                    tabControlCmd.Controls.Remove(tabPageZLink);
                    groupBoxClientWirelessMultidrop.Enabled = false;
                    groupBoxClientProfile.Enabled = false;
                    groupBoxClientSearch.Enabled = false;
                    groupBoxLinkPolicy.Enabled = false;
                    groupBoxDSR.Enabled = false;
                    checkBoxFeatureMaskLed.Enabled = false;
                    checkBoxFeatureMaskConnection.Enabled = false;
                    checkBoxFeatureMaskDiscovery.Text = "Keep Remote Peers Entering AT Mode";
                    checkBoxFeatureMaskBuffer.Enabled = false;
                    groupBoxRxtun.Enabled = false;
                    groupBoxModgain.Enabled = false;
                    buttonStableClock.Enabled = false;
                    groupBoxFactorySettingsFile.Enabled = false;
                    buttonStableClock.Enabled = false;
                    checkBoxClientSelectPeerOnName.Enabled = false;
                    checkBoxUpdateIncoming.Enabled = false;
                    checkBoxClientExternalConnect.Enabled = false;
                    checkBoxClientConnectToName.Enabled = false;
                    checkBoxClientConnectToServiceName.Enabled = false;
                    checkBoxClientConnectToNamePermanent.Enabled = false;
                    checkBoxClientEasyConnect.Enabled = false;
                    checkBoxSerialChangeNow.Enabled = false;
                    textBoxWdConnectTimeout.Enabled = false;
                    textBoxWdWriteTimeout.Enabled = false;
                    // Only the WLAN product sets the result-code option on spa, using the ini file
                    // value.
                    spa.enableResultCode(initFile.ResultCodeEnabled);
                    break;

                case ProductSelection.Product.BT_I2C:
                    tabControlCmd.Controls.Remove(tabPageIo);
                    tabControlCmd.Controls.Remove(tabPageWlanLink);
                    tabControlCmd.Controls.Remove(tabPageWlanNetwork);
                    tabControlCmd.Controls.Remove(tabPageWlanService);
                    tabControlCmd.Controls.Remove(tabPageZLink);
                    groupBoxCR.Enabled = false;
                    groupBoxLF.Enabled = false;
                    groupBoxBS.Enabled = false;
                    groupBoxWlanGeneralPurposeData.Enabled = false;
                    groupBoxWlanRegDomain.Enabled = false;
                    groupBoxMtuSize.Enabled = false;
                    checkBoxClientSelectPeerOnName.Enabled = false;
                    checkBoxClientConnectToServiceName.Enabled = false;
                    break;

                // 802.15.4 turns security into a two-state choice: the radio buttons are
                // relabelled and the pairing modes it lacks are disabled.
                case ProductSelection.Product.Z_SPA:
                    tabControlCmd.Controls.Remove(tabPageI2c);
                    tabControlCmd.Controls.Remove(tabPageIo);
                    tabControlCmd.Controls.Remove(tabPageWlanLink);
                    tabControlCmd.Controls.Remove(tabPageWlanNetwork);
                    tabControlCmd.Controls.Remove(tabPageWlanService);
                    groupBoxCR.Enabled = false;
                    groupBoxLF.Enabled = false;
                    groupBoxBS.Enabled = false;
                    groupBoxLinkPolicy.Enabled = false;
                    groupBoxFeatureMask.Enabled = false;
                    groupBoxServerServiceName.Enabled = false;
                    groupBoxWlanGeneralPurposeData.Enabled = false;
                    groupBoxWlanRegDomain.Enabled = false;
                    groupBoxMtuSize.Enabled = false;
                    groupBoxPin2.Enabled = false;
                    groupBoxBond.Enabled = false;
                    groupBoxPin.Text = "Pin Code (AT*AGFP)";
                    radioButtonSecurityNone.Text = "Security Disabled";
                    radioButtonSecurityLink.Text = "Security Enabled";
                    radioButtonSecurityFixedPin.Enabled = false;
                    radioButtonSecurityJustWorks.Enabled = false;
                    radioButtonSecurityDisplayOnly.Enabled = false;
                    radioButtonSecurityDisplayYesNo.Enabled = false;
                    radioButtonSecurityKeyboardOnly.Enabled = false;
                    checkBoxClientSelectPeerOnName.Enabled = false;
                    checkBoxClientConnectToServiceName.Enabled = false;
                    buttonClientInquiryExtended.Enabled = false;
                    break;

                // Any other product, such as the Bluetooth serial port adapter, keeps the
                // Bluetooth pages and drops the I2C, IO, WLAN and 802.15.4 pages.
                default:
                    tabControlCmd.Controls.Remove(tabPageI2c);
                    tabControlCmd.Controls.Remove(tabPageIo);
                    tabControlCmd.Controls.Remove(tabPageWlanLink);
                    tabControlCmd.Controls.Remove(tabPageWlanNetwork);
                    tabControlCmd.Controls.Remove(tabPageWlanService);
                    tabControlCmd.Controls.Remove(tabPageZLink);
                    groupBoxCR.Enabled = false;
                    groupBoxLF.Enabled = false;
                    groupBoxBS.Enabled = false;
                    groupBoxWlanGeneralPurposeData.Enabled = false;
                    groupBoxWlanRegDomain.Enabled = false;
                    groupBoxMtuSize.Enabled = false;
                    checkBoxClientSelectPeerOnName.Enabled = false;
                    break;
            }
        }

        private void menuItemSaveCfg_Click(object sender, System.EventArgs e)
        {
            Control ctrl = null;
            string str = "";
            FileStream outFile = null;
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            // Saves the settings as a text file of module commands produced by the same Write
            // routines used for Write All, so menuItemLoadCfg can replay it line by line.
            saveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = saveFileDialog.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                consoleDeactivate();
                try
                {
                    // FileMode.Create overwrites any existing file of the chosen name.
                    bool multidropMismatch = false;
                    outFile = new FileStream(saveFileDialog.FileName, FileMode.Create);

                    // If multidrop settings are different, notify user, and disable multidrop
                    if ((radioButtonClientMultidropEnable.Checked && radioButtonServerMultidropDisable.Checked) ||
                       (radioButtonServerMultidropEnable.Checked && radioButtonClientMultidropDisable.Checked))
                    {
                        // The mismatch note starts with '#', so the load routine skips it when the
                        // file is replayed.
                        string strTmp = "# ERROR: Wireless Multidrop (AT*ADWM) differs between server and client tabs\r\n";
                        // One byte per character assumes the note is pure ASCII, which this fixed
                        // text is.
                        byte[] byteTmp = new byte[strTmp.Length];
                        ascii.GetBytes(strTmp, 0, strTmp.Length, byteTmp, 0);
                        outFile.Write(byteTmp, 0, byteTmp.Length);
                        multidropMismatch = true;
                    }

                    // Default multidrop to enabled if either enabled
                    if (radioButtonServerMultidropEnable.Checked)
                    {
                        // With server multidrop enabled, both client multidrop buttons are
                        // cleared. This changes the form itself, not just the saved file.
                        radioButtonClientMultidropEnable.Checked = false;
                        radioButtonClientMultidropDisable.Checked = false;
                        if (multidropMismatch)
                        {
                            ctrl = radioButtonClientMultidropDisable;
                            str = "Differs from server tab";
                        }
                    }
                    else if (radioButtonClientMultidropEnable.Checked)
                    {
                        radioButtonServerMultidropEnable.Checked = false;
                        radioButtonServerMultidropDisable.Checked = false;
                        if (multidropMismatch)
                        {
                            ctrl = radioButtonServerMultidropDisable;
                            str = "Differs from client tab";
                        }
                    }
                    else if (radioButtonServerMultidropDisable.Checked)
                    {
                        // When neither tab enables multidrop, only the server's disable choice is
                        // kept and the client's is cleared.
                        radioButtonClientMultidropDisable.Checked = false;
                    }
                    else if (radioButtonClientMultidropDisable.Checked)
                    {
                        radioButtonServerMultidropDisable.Checked = false;
                    }

                    // Write all tabs to file
                    WriteBasicSettings(outFile);
                    WriteZLink(outFile);
                    WriteSecurity(outFile);
                    WriteServer(outFile);
                    WriteWlanLink(outFile);
                    WriteWlanNetwork(outFile);
                    WriteWlanService(outFile);
                    WriteClient(outFile);
                    WriteIo(outFile);
                    WriteI2c(outFile);
                    WriteSerial(outFile);
                    WriteOptimization(outFile);
                    WriteMisc(outFile);

                    // Production settings are saved only while the production tab is shown,
                    // preceded by "ATP\r" so that a replayed file enters production mode first.
                    if (productionEnabled)
                    {
                        spa.Write(outFile, "ATP\r");
                        WriteProduction(outFile);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
                finally
                {
                    try
                    {
                        // If the FileStream was never created, outFile is null, and the error from
                        // Close is ignored.
                        outFile.Close();
                    }
                    catch
                    {
                    }
                }
                consoleActivate();

                // Notify user where the problem is
                if (ctrl != null)
                {
                    // After a multidrop mismatch, an error icon marks the cleared disable button
                    // of the other tab, with a text saying where the difference is.
                    errorProvider.SetError(ctrl, str);
                }
            }
        }

        private void menuItemLoadCfg_Click(object sender, System.EventArgs e)
        {
            FileStream inFile = null;
            StreamReader infileRd = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = openFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                consoleDeactivate();
                try
                {
                    // The file is opened read-only and read as UTF-8.
                    inFile = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    infileRd = new StreamReader(inFile, Encoding.UTF8);
                    string str = null;
                    string str1 = null;
                    string errorStr = "";
                    bool ok = false;

                    buttonReadAll.Focus(); // move focus away from data window (avoid re-writing string)

                    // Reads until ReadLine returns null at end of file, sending each command line
                    // to the module and waiting for its result.
                    do
                    {
                        str = infileRd.ReadLine();
                        if (str != null) { str = str.Trim(); }
                        // Blank lines and lines starting with '#', such as the mismatch note
                        // written by the save routine, are skipped.
                        if (str != null && str != "" && str[0] != '#')
                        {
                            // Each line is sent with a carriage return added. A failed line is
                            // recorded and loading continues with the next one.
                            ok = spa.Write(serial, str + "\r", out str1);
                            if (!ok)
                            {
                                errorStr += str + "\n";
                            }
                        }
                    } while (str != null);

                    // Show error to user
                    if (errorStr != "")
                    {
                        // All failed commands are shown together, one per line, in a single
                        // message box.
                        throw new Exception(errorStr);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString(), "ERROR");
                }
                finally
                {
                    try
                    {
                        // Closing the StreamReader also closes inFile, so the second Close has no
                        // further effect.
                        infileRd.Close();
                        inFile.Close();
                    }
                    catch
                    {
                    }
                }

                consoleActivate();
            }
        }
        #endregion

        #region File Menu
        private void menuItemFileSettings_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The dialog is modal, and settings.ok shows whether the user confirmed it.
                settings.ShowDialog(this);
                // SetCtrlChars is rerun so values the dialog may have changed apply to the open
                // session, which matters for WLAN, where they come from the ini file.
                if (settings.ok)
                {
                    // Update control characters
                    SetCtrlChars();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        #endregion

        #region Read/Write Asynchronous
        // Add data to the console window
        private void OnReadComplete(IAsyncResult ar)
        {
            try
            {
                // Runs on a worker thread when an asynchronous read on serial finishes. EndRead
                // returns the byte count, or throws if the stream was closed meanwhile, which the
                // empty catch absorbs.
                int newBytesRead = serial.EndRead(ar);
                if (consoleActive == true)
                {
                    // Invoke hands the byte count to ReadCompleteInvoke on the UI thread, since
                    // controls may only be changed from the thread that created them. It waits
                    // until that handler returns.
                    this.Invoke(new OnReadCompleteDelegate(ReadCompleteInvoke), newBytesRead);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
