/*
 * Moves the adapter's serial and optimization settings between form controls and the device,
 * sending AT-style commands through spa.Write and parsing each reply's fields into the controls.
 * Each Read method first blanks its tab through the matching Clear method, then queries each
 * setting on the shared serial stream and cuts fields out of the replies with GetSubstring. Each
 * Write method builds one command per control that has a value; on a failed write it empties that
 * control and flags it with errorProvider. Button handlers wrap each action in
 * consoleDeactivate/consoleActivate and show any exception in a message box. Writing serial
 * settings with change-now set on a COM connection reopens serialPort and replaces the shared
 * serial stream.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : Form
    {
        #region Serial Port Write - v3.8
        /// <summary>
        /// Method writes Serial Configuration to the serial port adapter.
        /// </summary>
        /// <param name="stream">Stream the commands are written to.</param>
        private void WriteSerial(Stream stream)
        {
            // All work is skipped when the Serial tab page is not in the tab control, so nothing
            // is sent for that page then.
            if (tabControlCmd.TabPages.Contains(tabPageSerial))
            {
                // Init
                string writeOutput = null;
                string writeCommand = null;
                // writeResult is shared by every section below, and each section reads it only
                // right after its own write.
                bool writeResult = true;

                // Host port settings
                int baudRate = 57600;
                Handshake handshakeCom = Handshake.RequestToSend;
                int dataBits = 8;
                StopBits stopBitsCom = System.IO.Ports.StopBits.One;
                Parity parityCom = System.IO.Ports.Parity.None;

                // Command Params
                int baudRateCode = 0;
                int dataBitsCode = 0;
                int stopBits = 0;
                int parity = 0;
                int flowControl = 0;

                // Clear existing errors.
                foreach (Control ctrl in tabPageSerial.Controls)
                {
                    // Errors from the previous write are cleared first, so only failures from this
                    // run stay flagged.
                    ClearErrors(ctrl);
                }
                // Decode Serial Interface Type (RS line)
                if ((comboBoxSerialType.Text != null) && (comboBoxSerialType.Text != ""))
                {
                    // The interface name maps to an AT*AMSIT value. Any other text counts as a
                    // failure without anything being sent, so the combo box is emptied and
                    // flagged.
                    switch (comboBoxSerialType.Text.Trim())
                    {
                        case "RS232":
                            writeCommand = "AT*AMSIT=1,1\r";
                            writeResult = spa.Write(stream, writeCommand, out writeOutput);
                            break;

                        case "RS422":
                            writeCommand = "AT*AMSIT=2,1\r";
                            writeResult = spa.Write(stream, writeCommand, out writeOutput);
                            break;

                        case "RS485":
                            writeCommand = "AT*AMSIT=3,1\r";
                            writeResult = spa.Write(stream, writeCommand, out writeOutput);
                            break;

                        default:
                            writeResult = false;
                            break;
                    }

                    // On failure the control is emptied, so a later write skips it, and the error
                    // icon is set on it.
                    if (!writeResult)
                    {
                        comboBoxSerialType.Text = null;
                        this.errorProvider.SetError(comboBoxSerialType, "Could not set Serial Interface Type");
                    }
                }

                // Get Escape Sequence Character
                if ((textBoxSerialEscapeChar.Text != null) && (textBoxSerialEscapeChar.Text.Trim() != ""))
                {
                    // Escape Char Editable Field
                    writeCommand = "ATS2=" + textBoxSerialEscapeChar.Text.Trim() + "\r";
                    // The trimmed text goes into ATS2 as it stands, with no format check here, so
                    // the adapter's reply alone decides success.
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        textBoxSerialEscapeChar.Text = null;
                        this.errorProvider.SetError(textBoxSerialEscapeChar, "Could not set Escape Sequence Character");
                    }
                }


                // Get Escape Sequence Guard Times
                if ((textBoxSerialEscapePreTime.Text != null) && (textBoxSerialEscapePreTime.Text.Trim() != "")
                    && (textBoxSerialEscapePostTime.Text != null) && (textBoxSerialEscapePostTime.Text.Trim() != ""))
                {
                    // Escape Timing Editable Field
                    writeCommand = "AT*AMET=" + textBoxSerialEscapePreTime.Text + "," + textBoxSerialEscapePostTime.Text + ",1\r";
                    // Both guard times go in one AT*AMET command, pre time first. For example, pre
                    // "1000" and post "500" give "AT*AMET=1000,500,1\r".
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        textBoxSerialEscapePreTime.Text = null;
                        textBoxSerialEscapePostTime.Text = null;
                        this.errorProvider.SetError(textBoxSerialEscapePreTime, "Could not set Escape Sequence Timing");
                    }
                }
                else if (  ((textBoxSerialEscapePreTime.Text != null) && (textBoxSerialEscapePreTime.Text.Trim() != ""))
                        || ((textBoxSerialEscapePostTime.Text != null) && (textBoxSerialEscapePostTime.Text.Trim() != "")) )
                {
                    // When only one of the two guard times is filled, nothing is sent, both boxes
                    // are emptied and the pre-time box is flagged.
                    textBoxSerialEscapePreTime.Text = null;
                    textBoxSerialEscapePostTime.Text = null;
                    this.errorProvider.SetError(textBoxSerialEscapePreTime, "Could not set Escape Sequence Timing");
                }

                // Decode Serial Comm Params
                if ((comboBoxSerialBaudRate.Text != null) && (comboBoxSerialBaudRate.Text != ""))
                {
                    // Listed rates map to the adapter's baud codes. For example, "9600" becomes
                    // code 5 and "115200" becomes code 9.
                    switch (comboBoxSerialBaudRate.Text.Trim())
                    {
                        case "300": baudRateCode = 1; break;
                        case "1200": baudRateCode = 2; break;
                        case "2400": baudRateCode = 3; break;
                        case "4800": baudRateCode = 4; break;
                        case "9600": baudRateCode = 5; break;
                        case "19200": baudRateCode = 6; break;
                        case "38400": baudRateCode = 7; break;
                        case "57600": baudRateCode = 8; break;
                        case "115200": baudRateCode = 9; break;
                        case "230400": baudRateCode = 10; break;
                        case "460800": baudRateCode = 11; break;
                        case "921600": baudRateCode = 12; break;
                        case "1382400": baudRateCode = 13; break;
                        case "2764800": baudRateCode = 14; break;
                        case "7200": baudRateCode = 17; break;
                        case "31250": baudRateCode = 18; break;
                        case "75000": baudRateCode = 19; break;
                        case "93750": baudRateCode = 20; break;
                        case "136000": baudRateCode = 21; break;
                        case "187500": baudRateCode = 22; break;
                        case "230000": baudRateCode = 23; break;
                        case "255": baudRateCode = 255; break;
                        default:
                            try
                            {
                                // Any other text is taken as a raw code, so "14400" is sent as
                                // code 14400. Text that is not a number leaves the code at 0, so
                                // the baud rate is sent as unchosen.
                                baudRateCode = Int32.Parse(comboBoxSerialBaudRate.Text.Trim());
                            }
                            catch { }
                            break;
                    }
                    // Save this value in case we need to alter the serial port; text that is no
                    // number keeps the default.
                    try
                    {
                        // The host baud rate comes from the text itself. A listed rate like "9600"
                        // therefore reopens the port at 9600 while the adapter receives code 5.
                        baudRate = Int32.Parse(comboBoxSerialBaudRate.Text);
                    }
                    catch { }
                }

                if ((comboBoxSerialDataBits.Text != null) && (comboBoxSerialDataBits.Text != ""))
                {
                    // Data bits codes run in reverse, from "8" as 1 to "5" as 4. Other text leaves
                    // the code at 0 but may still set the host data bits below.
                    switch (comboBoxSerialDataBits.Text.Trim())
                    {
                        case "8": dataBitsCode = 1; break;
                        case "7": dataBitsCode = 2; break;
                        case "6": dataBitsCode = 3; break;
                        case "5": dataBitsCode = 4; break;
                    }
                    // Save this value in case we need to alter the serial port; text that is no
                    // number keeps the default.
                    try
                    {
                        dataBits = Int32.Parse(comboBoxSerialDataBits.Text);
                    }
                    catch { }
                }

                if ((comboBoxSerialParity.Text != null) && (comboBoxSerialParity.Text != ""))
                {
                    switch (comboBoxSerialParity.Text.Trim())
                    {
                        // Parity and stop bits set the adapter code and the host value together.
                        // Unmatched text leaves both at their defaults: code 0, with host None and
                        // One.
                        case "None": parity = 1; parityCom = Parity.None; break;
                        case "Odd": parity = 2; parityCom = Parity.Odd; break;
                        case "Even": parity = 3; parityCom = Parity.Even; break;
                    }
                }

                if ((comboBoxSerialStopBits.Text != null) && (comboBoxSerialStopBits.Text != ""))
                {
                    switch (comboBoxSerialStopBits.Text.Trim())
                    {
                        case "1": stopBits = 1; stopBitsCom = System.IO.Ports.StopBits.One; break;
                        case "2": stopBits = 2; stopBitsCom = System.IO.Ports.StopBits.Two; break;
                    }
                }

                if ((comboBoxSerialFlowCtrl.Text != null) && (comboBoxSerialFlowCtrl.Text != ""))
                {
                    switch (comboBoxSerialFlowCtrl.Text.Trim())
                    {
                        // The host default RequestToSend matches the CTS/RTS choice, so an empty
                        // flow box reopens with RTS handshaking.
                        case "CTS/RTS": flowControl = 1; handshakeCom = Handshake.RequestToSend; break;
                        case "None": flowControl = 2; handshakeCom = Handshake.None; break;
                    }
                }

                int changeNow;
                // AT*AMRS is sent only if at least one of the five codes was chosen. For example,
                // baud "9600", data bits "8", stop bits "1", parity "None" and flow "CTS/RTS" with
                // change-now unchecked give "AT*AMRS=5,1,1,1,1,0,1\r". Choosing only baud "9600"
                // gives "AT*AMRS=5,0,0,0,0,0,1\r".
                if ((baudRateCode != 0) || (dataBitsCode != 0) || (stopBits != 0) || (parity != 0) || (flowControl != 0))
                {
                    changeNow = 0;
                    if (checkBoxSerialChangeNow.Checked)
                    {
                        changeNow = 1;
                    }
                    writeCommand = "AT*AMRS=" + baudRateCode.ToString() + "," + dataBitsCode.ToString()
                       + "," + stopBits.ToString() + "," + parity.ToString()
                       + "," + flowControl.ToString() + "," + changeNow.ToString() + ",1\r";
                    // The result of this one write decides both the host reopen and the error
                    // handling below.
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);

                    // The host port is reopened only when the write succeeded, change-now was
                    // asked for and the connection is a COM port. In that case the adapter has
                    // been told to switch at once, so the host port must follow it.
                    if ((writeResult) && (changeNow == 1) && (serialType == FormMain.SerialTypes.COM))
                    {
                        try
                        {
                            // The port is closed before its settings change. After a 500 ms pause
                            // it reopens with the values decoded above and the form's read and
                            // write timeouts.
                            serialPort.Close();
                            Thread.Sleep(500);
                            serialPort.BaudRate = baudRate;
                            serialPort.StopBits = stopBitsCom;
                            serialPort.DataBits = dataBits;
                            serialPort.Parity = parityCom;
                            serialPort.Handshake = handshakeCom;
                            serialPort.ReadTimeout = SERIAL_READ_TIMEOUT;
                            serialPort.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                            serialPort.Open();
                            serialPort.DtrEnable = true;
                            // Both the local stream and the shared serial field are replaced with
                            // the reopened port's stream. The writes later in this method, and all
                            // later reads and writes, then use the new port.
                            stream = serialPort.BaseStream;
                            serial = serialPort.BaseStream;
                            serial.ReadTimeout = SERIAL_READ_TIMEOUT;
                            serial.WriteTimeout = SERIAL_WRITE_TIMEOUT;
                        }
                        catch
                        {
                            MessageBox.Show("Host COM Port could not be opened with the new settings.\n" +
                                "Contact is lost with the serial port adapter.\nPlease disconnect Toolbox", "ERROR");
                        }
                        // The status panel is updated from the combo box texts after the
                        // try/catch, so it runs whether or not the reopen succeeded.
                        UpdateComPortPanelText(serialPort.PortName, comboBoxSerialBaudRate.Text.Trim(), comboBoxSerialDataBits.Text.Trim()
                            , comboBoxSerialParity.Text.Trim(), comboBoxSerialStopBits.Text.Trim(), comboBoxSerialFlowCtrl.Text.Trim());
                    }
                    else if (!writeResult)
                    {
                        // A failed AT*AMRS empties all five combo boxes, since one command carried
                        // them all, but flags only the baud rate box.
                        comboBoxSerialBaudRate.Text = null;
                        comboBoxSerialDataBits.Text = null;
                        comboBoxSerialParity.Text = null;
                        comboBoxSerialStopBits.Text = null;
                        comboBoxSerialFlowCtrl.Text = null;
                        this.errorProvider.SetError(comboBoxSerialBaudRate, "Could not set Serial Settings");
                    }
                }

                // Get Line Termination Character
                if ((textBoxLineTermChar.Text != null) && (textBoxLineTermChar.Text.Trim() != ""))
                {
                    // Line Termination Char Editable Field
                    writeCommand = "ATS3=" + textBoxLineTermChar.Text.Trim() + "\r";
                    // Setting the line termination character takes three steps. ATS3 goes out
                    // without collecting a result, spa is then given the new character, and an
                    // empty Write supplies the result for this setting. The empty Write must come
                    // after setCR so the reply is handled with the new character.
                    spa.Write(stream, writeCommand);                    // this write doesn't wait for the response because of necessary reformating.
                    spa.setCR(textBoxLineTermChar.Text.Trim());         // change Line Termination char
                    writeResult = spa.Write(stream, "", out writeOutput);
                    if (!writeResult)
                    {
                        textBoxLineTermChar.Text = null;
                        this.errorProvider.SetError(textBoxLineTermChar, "Could not set Line Termination Char");
                    }
                }

                // Get Response Formatting Character
                if ((textBoxRspFormChar.Text != null) && (textBoxRspFormChar.Text.Trim() != ""))
                {
                    // Response Formatting Char Editable Field
                    writeCommand = "ATS4=" + textBoxRspFormChar.Text.Trim() + "\r";
                    // This follows the same three-step order as ATS3, using setLF for the response
                    // formatting character.
                    spa.Write(stream, writeCommand);                    // this write doesn't wait for the response because of necessary reformating.
                    spa.setLF(textBoxRspFormChar.Text.Trim());          // change Response Formatting char
                    writeResult = spa.Write(stream, "", out writeOutput);
                    if (!writeResult)
                    {
                        textBoxRspFormChar.Text = null;
                        this.errorProvider.SetError(textBoxRspFormChar, "Could not set Response Formatting Char");
                    }
                }

                // Get Serial Communication Command Character
                if ((textBoxCmdEditChar.Text != null) && (textBoxCmdEditChar.Text.Trim() != ""))
                {
                    // Command Char Editable Field
                    writeCommand = "ATS5=" + textBoxCmdEditChar.Text.Trim() + "\r";
                    // ATS5 is sent with the normal result-returning Write, unlike ATS3 and ATS4
                    // above.
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (writeResult)
                    {
                        // On success the new command line edit character is also kept in the
                        // form's bufferedText field.
                        bufferedText = textBoxCmdEditChar.Text.Trim();
                    }
                    else
                    {
                        textBoxCmdEditChar.Text = null;
                        this.errorProvider.SetError(textBoxCmdEditChar, "Could not set Command Line Edit Char");
                    }
                }
            }
        }
        #endregion

        #region Serial Port Read - v3.8
        /// <summary>
        /// Method reads Serial Configuration from the serial port adapter.
        /// </summary>
        private void ReadSerial()
        {
            // Reads always go to the shared serial field rather than to a passed stream, and
            // nothing happens when the Serial tab is absent.
            if (tabControlCmd.TabPages.Contains(tabPageSerial))
            {
                // Init
                string readOutput = null;
                string readCommand = null;
                bool readResult = true;
                string strBaudRate = null;
                string strDataBits = null;
                string strStopBits = null;
                string strParity = null;
                string strFlowControl = null;

                // Clear Params
                ClearSerial();

                // Command Params
                readCommand = "AT*AMRS?\r";
                // The controls were cleared just before, so any setting whose query fails stays
                // blank. AT*AMRS? is parsed for the five comm codes in the same order the write
                // sends them.
                readResult = spa.Write(serial, readCommand, out readOutput);

                // Read Serial Comm Params
                if (readResult)
                {
                    // Change-now is not part of the reply, so it is left unchecked after a read.
                    checkBoxSerialChangeNow.Checked = false;
                    // Parse output
                    string remainder = "\r\n*AMRS:";
                    // Each field is found by growing the start marker with the field just read
                    // plus its comma. For a reply such as "\r\n*AMRS:5,1,1,1,1\r\nOK\r\n", the
                    // marker becomes "\r\n*AMRS:" and then "\r\n*AMRS:5,", and so on; the last
                    // field ends at the OK line.
                    strBaudRate = GetSubstring(readOutput, remainder, ",");
                    remainder += strBaudRate + ",";
                    strDataBits = GetSubstring(readOutput, remainder, ",");
                    remainder += strDataBits + ",";
                    strStopBits = GetSubstring(readOutput, remainder, ",");
                    remainder += strStopBits + ",";
                    strParity = GetSubstring(readOutput, remainder, ",");
                    remainder += strParity + ",";
                    strFlowControl = GetSubstring(readOutput, remainder, "\r\nOK\r\n");

                    // This is the reverse of the write table, so code "5" shows "9600". An unknown
                    // code is shown as the raw value, which WriteSerial's default branch would
                    // send back as the same code.
                    switch (strBaudRate)
                    {
                        case "1": comboBoxSerialBaudRate.Text = "300"; break;
                        case "2": comboBoxSerialBaudRate.Text = "1200"; break;
                        case "3": comboBoxSerialBaudRate.Text = "2400"; break;
                        case "4": comboBoxSerialBaudRate.Text = "4800"; break;
                        case "5": comboBoxSerialBaudRate.Text = "9600"; break;
                        case "6": comboBoxSerialBaudRate.Text = "19200"; break;
                        case "7": comboBoxSerialBaudRate.Text = "38400"; break;
                        case "8": comboBoxSerialBaudRate.Text = "57600"; break;
                        case "9": comboBoxSerialBaudRate.Text = "115200"; break;
                        case "10": comboBoxSerialBaudRate.Text = "230400"; break;
                        case "11": comboBoxSerialBaudRate.Text = "460800"; break;
                        case "12": comboBoxSerialBaudRate.Text = "921600"; break;
                        case "13": comboBoxSerialBaudRate.Text = "1382400"; break;
                        case "14": comboBoxSerialBaudRate.Text = "2764800"; break;
                        case "17": comboBoxSerialBaudRate.Text = "7200"; break;
                        case "18": comboBoxSerialBaudRate.Text = "31250"; break;
                        case "19": comboBoxSerialBaudRate.Text = "75000"; break;
                        case "20": comboBoxSerialBaudRate.Text = "93750"; break;
                        case "21": comboBoxSerialBaudRate.Text = "136000"; break;
                        case "22": comboBoxSerialBaudRate.Text = "187500"; break;
                        case "23": comboBoxSerialBaudRate.Text = "230000"; break;
                        case "255": comboBoxSerialBaudRate.Text = "255"; break;
                        default: comboBoxSerialBaudRate.Text = strBaudRate; break;
                    }

                    // Data bits, parity, stop bits and flow codes outside their tables leave the
                    // box blank, as ClearSerial left it.
                    switch (strDataBits)
                    {
                        case "1": comboBoxSerialDataBits.Text = "8"; break;
                        case "2": comboBoxSerialDataBits.Text = "7"; break;
                        case "3": comboBoxSerialDataBits.Text = "6"; break;
                        case "4": comboBoxSerialDataBits.Text = "5"; break;
                    }

                    switch (strParity)
                    {
                        case "1": comboBoxSerialParity.Text = "None"; break;
                        case "2": comboBoxSerialParity.Text = "Odd"; break;
                        case "3": comboBoxSerialParity.Text = "Even"; break;
                    }

                    switch (strStopBits)
                    {
                        case "1": comboBoxSerialStopBits.Text = "1"; break;
                        case "2": comboBoxSerialStopBits.Text = "2"; break;
                    }

                    switch (strFlowControl)
                    {
                        case "1": comboBoxSerialFlowCtrl.Text = "CTS/RTS"; break;
                        case "2": comboBoxSerialFlowCtrl.Text = "None"; break;
                    }
                }

                // Read Serial Interface Type
                if (groupBoxSerialInterfaceType.Enabled)
                {
                    // The interface type is queried only while its group box is enabled. Reply
                    // values 1, 2 and 3 map back to RS232, RS422 and RS485, as in WriteSerial.
                    readCommand = "AT*AMSIT?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // This marker has no leading line break, unlike the other reply markers,
                        // and the value is trimmed before matching.
                        string line = GetSubstring(readOutput, "*AMSIT:", "\r\nOK\r\n");
                        if (line != null && line != "")
                        {
                            switch (line.Trim())
                            {
                                case "1": comboBoxSerialType.Text = "RS232"; break;
                                case "2": comboBoxSerialType.Text = "RS422"; break;
                                case "3": comboBoxSerialType.Text = "RS485"; break;
                            }
                        }
                    }
                }

                // Read Escape Sequence Guard Times
                readCommand = "AT*AMET?\r";
                // The guard times come back pre time first and are parsed with the same
                // growing-marker scheme as AT*AMRS.
                readResult = spa.Write(serial, readCommand, out readOutput);
                if (readResult)
                {
                    // Parse output
                    string remainder = "\r\n*AMET:";
                    string strPreTime = GetSubstring(readOutput, remainder, ",");
                    remainder += strPreTime + ",";
                    string strPostTime = GetSubstring(readOutput, remainder, "\r\nOK\r\n");

                    textBoxSerialEscapePreTime.Text = strPreTime;
                    textBoxSerialEscapePostTime.Text = strPostTime;
                }

                // Read Escape Sequence Character
                readCommand = "ATS2?\r";
                // For the S-register queries the start marker includes the echoed query text. The
                // value is taken from after that echo line up to the OK line.
                readResult = spa.Write(serial, readCommand, out readOutput);
                if (readResult)
                {
                    // Parse output
                    string escapeChar = GetSubstring(readOutput, "ATS2?\r\r\n", "\r\nOK\r\n");
                    textBoxSerialEscapeChar.Text = escapeChar;
                }

                // Read Line Termination Character
                if (groupBoxCR.Enabled)
                {
                    // The line termination, response formatting and command edit characters are
                    // each read only while their group box is enabled.
                    readCommand = "ATS3?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // Parse output
                        string lineTerminationChar = GetSubstring(readOutput, "ATS3?\r\r\n", "\r\nOK\r\n");
                        textBoxLineTermChar.Text = lineTerminationChar;
                    }
                }

                // Read Response Format Character
                if (groupBoxLF.Enabled)
                {
                    readCommand = "ATS4?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // Parse output
                        string responseFormattingChar = GetSubstring(readOutput, "ATS4?\r\r\n", "\r\nOK\r\n");
                        textBoxRspFormChar.Text = responseFormattingChar;
                    }
                }

                // Read Command Line Edit Character
                if (groupBoxBS.Enabled)
                {
                    readCommand = "ATS5?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // Parse output
                        string cmdLineEditChar = GetSubstring(readOutput, "ATS5?\r\r\n", "\r\nOK\r\n");
                        textBoxCmdEditChar.Text = cmdLineEditChar;
                    }
                }
            }
        }
        #endregion

        #region Serial Port Clear - v3.8
        /// <summary>
        /// Method clears Serial.
        /// </summary>
        private void ClearSerial()
        {
            // Clear params
            comboBoxSerialBaudRate.Text = null;
            // Every Serial tab control is emptied here. ReadSerial relies on this, so settings the
            // adapter does not report stay blank instead of keeping older values.
            comboBoxSerialDataBits.Text = null;
            comboBoxSerialParity.Text = null;
            comboBoxSerialStopBits.Text = null;
            comboBoxSerialFlowCtrl.Text = null;
            comboBoxSerialType.Text = null;
            checkBoxSerialChangeNow.Checked = false;
            textBoxSerialEscapeChar.Text = null;
            textBoxSerialEscapePostTime.Text = null;
            textBoxSerialEscapePreTime.Text = null;
            textBoxSerialEscapeChar.Text = null;
            textBoxLineTermChar.Text = null;
            textBoxRspFormChar.Text = null;
            textBoxCmdEditChar.Text = null;

            // Clear existing errors.
            foreach (Control ctrl in tabPageSerial.Controls)
            {
                ClearErrors(ctrl);
            }
        }
        #endregion

        #region Serial Port Clear, Read, Write Buttons - v3.8
        /// <summary>
        /// Unlike Read and Write, Clear sends nothing and does not deactivate the console.
        /// </summary>
        private void buttonSerialClear_Click(object sender, EventArgs e)
        {
            try { ClearSerial(); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
        }

        private void buttonSerialRead_Click(object sender, EventArgs e)
        {
            // The console is deactivated while commands are exchanged. It is reactivated after the
            // try/catch, so it comes back even when ReadSerial throws; the exception text is shown
            // in a message box.
            this.consoleDeactivate();
            try { ReadSerial(); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
            this.consoleActivate();
        }

        private void buttonSerialWrite_Click(object sender, EventArgs e)
        {
            this.consoleDeactivate();
            // Writes go to the shared serial stream, and WriteSerial may replace that field when
            // it reopens the COM port.
            try { this.WriteSerial(serial); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
            this.consoleActivate();
        }
        #endregion

        #region Optimization Write - v3.8
        /// <summary>
        /// Sends link policy, max TX power, feature mask, power save mode and MTU, each only when
        /// its control has a value. A failed write empties that control and flags it.
        /// </summary>
        private void WriteOptimization(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageOptimization))
            {
                // Init
                string writeOutput = null;
                string writeCommand = null;
                bool writeResult = true;

                // Clear existing errors.
                foreach (Control ctrl in tabPageOptimization.Controls)
                {
                    ClearErrors(ctrl);
                }

                // Link Policy
                string linkPolicy = "0";
                string linkParam = "0";
                if ((comboBoxMiscLinkPolicy.Text != null) && (comboBoxMiscLinkPolicy.Text.Trim() != "")
                    && (comboBoxMiscParameter.Text != null) && (comboBoxMiscParameter.Text.Trim() != ""))
                {
                    // A chosen list item is sent as its zero-based index, so the item text never
                    // reaches the adapter, while text typed without choosing an item is sent as
                    // typed. For example, policy index 4 with parameter index 1 gives
                    // "AT*AMLP=4,1,1\r".
                    if (comboBoxMiscLinkPolicy.SelectedIndex < 0)
                    {
                        // Selected Text
                        linkPolicy = comboBoxMiscLinkPolicy.Text;
                    }
                    else
                    {
                        // Selected Index, index starts at 0
                        linkPolicy = comboBoxMiscLinkPolicy.SelectedIndex.ToString();
                    }
                    if (comboBoxMiscParameter.SelectedIndex < 0)
                    {
                        // Selected Text
                        linkParam = comboBoxMiscParameter.Text;
                    }
                    else
                    {
                        // Selected Index, index starts at 0
                        linkParam = comboBoxMiscParameter.SelectedIndex.ToString();
                    }
                    writeCommand = "AT*AMLP=" + linkPolicy + "," + linkParam + ",1\r";
                    // On failure both combo boxes are emptied, but only the policy box is flagged.
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        comboBoxMiscLinkPolicy.Text = null;
                        comboBoxMiscParameter.Text = null;
                        this.errorProvider.SetError(comboBoxMiscLinkPolicy, "Could not set Link Policy");
                    }
                }

                // Max TX Power
                if ((textBoxMiscMaxPower.Text != null) && (textBoxMiscMaxPower.Text.Trim() != ""))
                {
                    // Max power is sent as the trimmed text with no range check, so the adapter's
                    // reply decides success.
                    writeCommand = "AT*AMMP=" + textBoxMiscMaxPower.Text.Trim() + ",1\r";
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        textBoxMiscMaxPower.Text = null;
                        this.errorProvider.SetError(textBoxMiscMaxPower, "Could not set Max output power");
                    }
                }

                // Default Feature Bit Mask
                if ((comboBoxFeatureMaskId.Text != null) && (comboBoxFeatureMaskId.Text != ""))
                {
                    // Each ticked box adds its bit: LED 1, connection 2, discovery 4 and buffer
                    // 16. LED and buffer ticked give 17, sent as "AT*AMWFM=<id>,17,1\r". With
                    // nothing ticked, mask 0 is still sent whenever an id is present.
                    int featureMask = 0;

                    if (checkBoxFeatureMaskLed.Checked) { featureMask |= 1; }
                    if (checkBoxFeatureMaskConnection.Checked) { featureMask |= 2; }
                    if (checkBoxFeatureMaskDiscovery.Checked) { featureMask |= 4; }
                    if (checkBoxFeatureMaskBuffer.Checked) { featureMask |= 16; }

                    writeCommand = "AT*AMWFM=" + comboBoxFeatureMaskId.Text.Trim() + "," + featureMask + ",1\r";
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        // A failed mask write unticks all four boxes but keeps the id.
                        checkBoxFeatureMaskLed.Checked = false;
                        checkBoxFeatureMaskConnection.Checked = false;
                        checkBoxFeatureMaskDiscovery.Checked = false;
                        checkBoxFeatureMaskBuffer.Checked = false;
                        this.errorProvider.SetError(checkBoxFeatureMaskLed, "Could not set Feature Bit Mask");
                    }
                }

                // Power Save Mode
                int powerSaveMode = 0;
                // Power save mode is 1, 2 or 3 depending on the checked radio button; with none
                // checked nothing is sent.
                if (radioButtonPowerModeOnline.Checked)
                {
                    powerSaveMode = 1;
                }
                else if (radioButtonPowerModeSleep.Checked)
                {
                    powerSaveMode = 2;
                }
                else if (radioButtonPowerModeStop.Checked)
                {
                    powerSaveMode = 3;
                }
                if (powerSaveMode != 0)
                {
                    writeCommand = "AT*AMPM=" + powerSaveMode + ",1\r";
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        // A failed mode write unchecks all three radio buttons, so the next write
                        // sends no mode.
                        radioButtonPowerModeOnline.Checked = false;
                        radioButtonPowerModeSleep.Checked = false;
                        radioButtonPowerModeStop.Checked = false;
                        this.errorProvider.SetError(radioButtonPowerModeOnline, "Could not set Power Save Mode");
                    }
                }

                // Global MTU
                if (textBoxWlanMtu.Text.Length > 0)
                {
                    // MTU is sent whenever the box has any text, and the text is sent without
                    // trimming.
                    writeCommand = "AT*AMTU=" + textBoxWlanMtu.Text + ",1\r";
                    writeResult = spa.Write(stream, writeCommand, out writeOutput);
                    if (!writeResult)
                    {
                        textBoxWlanMtu.Text = null;
                        this.errorProvider.SetError(textBoxWlanMtu, "Could not set MTU");
                    }
                }
            }
        }
        #endregion

        #region Optimization Read - v3.8
        private void ReadOptimization()
        {
            if (tabControlCmd.TabPages.Contains(tabPageOptimization))
            {
                // Init
                string readOutput = null;
                string readCommand = null;
                bool readResult = true;
                // The feature mask id is read before ClearOptimization empties its box, so the
                // query targets the id the user chose. An empty box queries id 1.
                string featureId = ((comboBoxFeatureMaskId.Text != null) && (comboBoxFeatureMaskId.Text != "")) ? comboBoxFeatureMaskId.Text.Trim() : "1";

                // Clear Optimization
                ClearOptimization();

                // Link Policy
                if (groupBoxLinkPolicy.Enabled)
                {
                    // The link policy reply holds the policy, a comma, then the parameter. The
                    // query is made only while the group box is enabled.
                    readCommand = "AT*AMLP?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);

                    if (readResult)
                    {
                        // Parse output
                        // *AMLP: 1,9\r\nOK\r\n
                        string remainder = "\r\n*AMLP:";
                        string strLinkPolicy = GetSubstring(readOutput, remainder, ",");
                        // The marker is extended with the untrimmed field so it matches the reply
                        // text exactly; trimming is done afterwards for matching only.
                        remainder += strLinkPolicy + ",";
                        strLinkPolicy = strLinkPolicy.Trim();
                        string strLinkParam = GetSubstring(readOutput, remainder, "\r\nOK\r\n").Trim();

                        // The policy is selected before the parameter. If the SelectedIndexChanged
                        // handler below is attached, selecting a policy rebuilds the parameter
                        // list, so setting the parameter afterwards keeps it. A value with no
                        // matching item is shown as raw text instead.
                        comboBoxMiscLinkPolicy.SelectedIndex = GetComboBoxIndex(comboBoxMiscLinkPolicy, strLinkPolicy);
                        comboBoxMiscParameter.SelectedIndex = GetComboBoxIndex(comboBoxMiscParameter, strLinkParam);
                        if (comboBoxMiscLinkPolicy.SelectedIndex < 0)
                        {
                            // Display unknown value
                            comboBoxMiscLinkPolicy.Text = strLinkPolicy;
                        }
                        if (comboBoxMiscParameter.SelectedIndex < 0)
                        {
                            // Display unknown value
                            comboBoxMiscParameter.Text = strLinkParam;
                        }
                    }
                }

                // Max TX Power
                if (textBoxMiscMaxPower.Enabled)
                {
                    readCommand = "AT*AMMP?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // Parse output
                        // *AMMP: 1\r\nOK\r\n
                        string maxTx = GetSubstring(readOutput, "\r\n*AMMP:", "\r\nOK\r\n").Trim();
                        textBoxMiscMaxPower.Text = maxTx;
                    }
                }

                // Read Feature Bit Mask
                if (groupBoxFeatureMask.Enabled)
                {
                    // The feature mask is queried for one id. The id in the reply is written into
                    // the id box and then used to build the marker for the mask field.
                    readCommand = "AT*AMRFM=" + featureId + "\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);

                    if (readResult)
                    {
                        string strFeatureMask = null;
                        int featureMask = 0x00;

                        // Parse output
                        string remainder = "\r\n*AMRFM:";
                        comboBoxFeatureMaskId.Text = GetSubstring(readOutput, remainder, ",");
                        remainder += comboBoxFeatureMaskId.Text + ",";
                        strFeatureMask = GetSubstring(readOutput, remainder, "\r\nOK\r\n").Trim();
                        try
                        {
                            // Bits 0, 1, 2 and 4 tick the LED, connection, discovery and buffer
                            // boxes, matching the values 1, 2, 4 and 16 that WriteOptimization
                            // sets, so 17 ticks LED and buffer. A mask that is not a number leaves
                            // all four boxes unticked, as ClearOptimization left them.
                            featureMask = Int32.Parse(strFeatureMask);
                            if ((featureMask & (1 << 0)) != 0) { checkBoxFeatureMaskLed.Checked = true; }
                            if ((featureMask & (1 << 1)) != 0) { checkBoxFeatureMaskConnection.Checked = true; }
                            if ((featureMask & (1 << 2)) != 0) { checkBoxFeatureMaskDiscovery.Checked = true; }
                            if ((featureMask & (1 << 4)) != 0) { checkBoxFeatureMaskBuffer.Checked = true; }
                        }
                        catch { }
                    }
                }

                // Power Save Mode
                readCommand = "AT*AMPM?\r";
                // Power save mode is queried without an enabled check. Values 1, 2 and 3 select
                // Online, Sleep and Stop, and any other value leaves no button checked.
                readResult = spa.Write(serial, readCommand, out readOutput);
                if (readResult)
                {
                    // Parse output
                    // *AMPM: 1\r\nOK\r\n
                    string powerSaveMode = GetSubstring(readOutput, "\r\n*AMPM:", "\r\nOK\r\n").Trim();
                    if ((powerSaveMode != null) && (powerSaveMode.Trim() != ""))
                    {
                        switch (powerSaveMode.Trim())
                        {
                            case "1": radioButtonPowerModeOnline.Checked = true; break;
                            case "2": radioButtonPowerModeSleep.Checked = true; break;
                            case "3": radioButtonPowerModeStop.Checked = true; break;
                        }
                    }
                }

                // Global MTU
                if (textBoxWlanMtu.Enabled)
                {
                    // The MTU text is shown as returned, without trimming.
                    readCommand = "AT*AMTU?\r";
                    readResult = spa.Write(serial, readCommand, out readOutput);
                    if (readResult)
                    {
                        // Parse output
                        // \r\n*AMTU: 3000\r\nOK\r\n
                        string mtu = GetSubstring(readOutput, "\r\n*AMTU:", "\r\nOK\r\n");
                        textBoxWlanMtu.Text = mtu;
                    }
                }
            }
        }
        #endregion

        #region Optimization Clear - v3.8
        private void ClearOptimization()
        {
            // Every Optimization control is emptied, so values not reported by ReadOptimization
            // stay blank. This includes the feature mask id, which is why ReadOptimization saves
            // it first.
            comboBoxMiscLinkPolicy.Text = null;
            comboBoxMiscParameter.Text = null;
            textBoxMiscMaxPower.Text = null;
            checkBoxFeatureMaskLed.Checked = false;
            checkBoxFeatureMaskConnection.Checked = false;
            checkBoxFeatureMaskDiscovery.Checked = false;
            checkBoxFeatureMaskBuffer.Checked = false;
            comboBoxFeatureMaskId.Text = null;
            radioButtonPowerModeOnline.Checked = false;
            radioButtonPowerModeSleep.Checked = false;
            radioButtonPowerModeStop.Checked = false;
            textBoxWlanMtu.Text = null;

            // Clear existing errors.
            foreach (Control ctrl in tabPageOptimization.Controls)
            {
                ClearErrors(ctrl);
            }
        }
        #endregion

        #region Optimization Buttons - v3.8
        private void buttonOptClear_Click(object sender, EventArgs e)
        {
            try { ClearOptimization(); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
        }

        private void buttonOptRead_Click(object sender, EventArgs e)
        {
            // This uses the same console handling as the Serial Read button.
            this.consoleDeactivate();
            try { ReadOptimization(); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
            this.consoleActivate();
        }

        private void buttonOptWrite_Click(object sender, EventArgs e)
        {
            this.consoleDeactivate();
            try { WriteOptimization(serial); }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString(), "ERROR"); }
            this.consoleActivate();
        }
        #endregion

        #region Optimization Event Listeners - v3.8
        private void comboBoxMiscLinkPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Policies at indexes 4 through 8 get a two-item parameter list with values 0 and 1,
            // and any other policy gets a single "0 - Ignore" item. The parameter resets to index
            // 0 either way, so WriteOptimization sends parameter 0 unless the user picks again.
            switch (comboBoxMiscLinkPolicy.SelectedIndex)
            {
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    comboBoxMiscParameter.Items.Clear();
                    comboBoxMiscParameter.Text = "0 - Default";
                    comboBoxMiscParameter.Items.Add("0 - Default");
                    comboBoxMiscParameter.Items.Add("1 - Exit Sniff on Data");
                    comboBoxMiscParameter.SelectedIndex = 0;
                    break;
                default:
                    comboBoxMiscParameter.Items.Clear();
                    comboBoxMiscParameter.Text = "0 - Ignore";
                    comboBoxMiscParameter.Items.Add("0 - Ignore");
                    comboBoxMiscParameter.SelectedIndex = 0;
                    break;
            }
        }

        private void checkBoxFeatureMask_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking a feature box with no id chosen fills the id box with the first item's text.
            // WriteOptimization's non-empty id check then passes, and the mask is written for that
            // id.
            if ((comboBoxFeatureMaskId.Text == null) || (comboBoxFeatureMaskId.Text.Trim() == ""))
            {
                comboBoxFeatureMaskId.SelectedItem = 0;
                comboBoxFeatureMaskId.SelectedText = comboBoxFeatureMaskId.Items[0].ToString();
            }
        }
        #endregion
    }
}
