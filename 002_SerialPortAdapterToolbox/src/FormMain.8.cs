/*
 * Turns the I2C, ZLink and user-command tabs of the main form into AT commands sent through spa,
 * and parses the adapter's replies back into those controls. I2C event payloads are kept in the
 * shared i2cEvent array. The event combo box and hex text box edit one slot at a time. WriteI2c
 * parses the shown slot and then sends every slot that holds data, while ReadI2c refills all slots
 * from the adapter and redisplays the Tx slot. Each Read and Write button runs its work between
 * consoleDeactivate and consoleActivate and shows any exception in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// One stored I2C event payload, indexed in i2cEvent by the I2cEvents value.
        /// </summary>
        private struct I2cEvent
        {
            /// <summary>
            /// Payload bytes. ReadI2c copies a full I2C_MAX_EVENT_LEN buffer into this array, so it
            /// must be at least that long.
            /// </summary>
            public byte[] evt;
            /// <summary>
            /// Number of valid bytes in evt. ClearI2c and ReadI2c set -1 when there is no data, and
            /// WriteI2c sets 0 for an empty text box. WriteI2c sends only slots above 0.
            /// </summary>
            public int evtLen;
        }

        //declare the delegates for our serial event handlers
        delegate void OnSerialErrorDelegate(int nBytes);
        delegate void OnReadCompleteDelegate(int nBytes);

        //types of serial interface supported
        enum SerialTypes
        {
            COM = 1,
            TCP = 2,
            /// <summary>
            /// Explicit values start at 1, so none of these equals the default 0 of an unset enum.
            /// </summary>
            UDP = 3
        };

        //Structure to record each remote peer 
        struct RemotePeer
        {
            public string bdAddress;
            public string connectScheme;
            public string updateOnIncoming;
            public string name;
        }

        //Supported profiles
        enum Profiles
        {
            SPP,
            DUN,
            FTP,
            OPP,
            /// <summary>
            /// MAX follows the four profiles, so (int)Profiles.MAX is 4 and can serve as their
            /// count.
            /// </summary>
            MAX
        }

        //I2C events, in the order of comboBoxI2cEvent's items
        enum I2cEvents
        {
            Tx,
            Rx,
            Connect,
            /// <summary>
            /// Timer is index 3, which is the literal 3 tested in WriteI2c and ReadI2c. The adapter
            /// numbers events from 1, so Timer goes out as 4.
            /// </summary>
            Timer,
            Disconnect,
            Io
        }

        /// <summary>
        /// Sends the I2C settings and every stored event to the adapter on stream, flagging
        /// failures on the tab's error provider.
        /// </summary>
        private void WriteI2c(System.IO.Stream stream)
        {
            string resp = null;
            string atCmd = null;
            string atSetCmd = null;
            string atGetCmd = null;
            bool result = true;

            foreach (Control control in tabPageI2c.Controls)
            {
                ClearErrors(control);
            }

            // 1 means 100 kHz and 2 means 400 kHz. With neither radio checked it stays -1 and the
            // AT*AMIS configuration is skipped entirely.
            int i2cMaxSpeed = -1;
            if (radioButtonI2cClock100.Checked)
            {
                i2cMaxSpeed = 1;
            }
            else if (radioButtonI2cClock400.Checked)
            {
                i2cMaxSpeed = 2;
            }

            if (i2cMaxSpeed!=-1)
            {
                int dod;
                if (checkBoxI2cDisableOnDisconnect.Checked)
                {
                    dod = 1;
                }
                else
                {
                    dod = 0;
                }

                int i2cTimerEnabled;
                if (checkBoxI2cEnableTime.Checked)
                {
                    i2cTimerEnabled = 1;
                }
                else
                {
                    i2cTimerEnabled = 0;
                }

                // Field order is speed, timer enabled, disable on disconnect, then a constant 1.
                // ReadI2c parses the first three in that same order.
                atCmd = String.Format("AT*AMIS={0},{1},{2},1\r", i2cMaxSpeed, i2cTimerEnabled, dod);

                result = spa.Write(stream, atCmd, out resp);
                // On failure the four settings controls are unchecked, so the tab no longer shows
                // values the adapter refused.
                if (result == false)
                {
                    radioButtonI2cClock100.Checked = false;
                    radioButtonI2cClock400.Checked = false;
                    checkBoxI2cDisableOnDisconnect.Checked = false;
                    checkBoxI2cEnableTime.Checked = false;
                    this.errorProvider.SetError(checkBoxI2cDisableOnDisconnect, "Could not Configure I2C");
                }
            }

            int i2cSelectedEvent = -1;
            result = true;
            // If the lookup throws, the index stays -1, and no slot is updated from the text box.
            try
            {
                i2cSelectedEvent = GetComboBoxIndex(comboBoxI2cEvent, comboBoxI2cEvent.Text); ;
            }
            catch { }
            string eventTime = null;
            if (i2cSelectedEvent == ((int)(I2cEvents.Timer)))
            {
                eventTime = textBoxI2cTimerEventPeriod.Text;
                try
                {
                    // A non-numeric timer period sets result to false, which stops every event
                    // write below.
                    i2cTimeEventPeriod = int.Parse(eventTime);
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                eventTime = "0";
            }

            String hexStr = textBoxI2cEvent.Text;
            if ((i2cSelectedEvent >= 0) && (i2cSelectedEvent < i2cEvent.Length) && (hexStr.Length > 0))
            {
                string byteStr = null;
                // Two hex digits per byte. For example, "0a2c" becomes the bytes 0x0A and 0x2C,
                // and an odd length rejects the whole write.
                if (hexStr.Length % 2 == 0)
                {
                    int len;
                    int dex = 0;
                    byteStr = null;
                    len = 0;
                    // Text longer than I2C_MAX_EVENT_LEN bytes is cut off at that many bytes.
                    while ((len * 2 < hexStr.Length) && (len < I2C_MAX_EVENT_LEN))
                    {
                        byteStr = hexStr.Substring(len * 2, 2);
                        try
                        {
                            i2cEvent[i2cSelectedEvent].evt[dex] = (byte)int.Parse(byteStr, System.Globalization.NumberStyles.HexNumber);
                            dex++;
                        }
                        catch
                        {
                            // A bad digit pair is skipped without advancing dex, so later bytes
                            // shift down one place. result is false anyway, so nothing is sent.
                            result = false;
                        }
                        len++;
                    }
                    i2cEvent[i2cSelectedEvent].evtLen = dex;
                }
                else
                {
                    result = false;
                }
            }
            else if ((i2cSelectedEvent >= 0) && (i2cSelectedEvent < i2cEvent.Length))
            {
                i2cEvent[i2cSelectedEvent].evtLen = 0;
            }

            if (result == true)
            {
                // Each byte expands to at most three characters when escaped, so three times the
                // maximum event length always fits.
                byte[] bytebuff = new byte[3 * I2C_MAX_EVENT_LEN];

                for (int evDex = 0; (evDex < i2cEvent.Length) && (result == true); evDex++)
                {
                    if (i2cEvent[evDex].evtLen > 0)
                    {
                        // Only the timer event (index 3) carries the period. The other events send
                        // 0 in that field.
                        if (evDex == 3)
                        {
                            atSetCmd = String.Format("AT*AMWIE={0},{1},{2},", evDex + 1, i2cTimeEventPeriod, i2cEvent[evDex].evtLen);
                        }
                        else
                        {
                            atSetCmd = String.Format("AT*AMWIE={0},{1},{2},", evDex + 1, 0, i2cEvent[evDex].evtLen);
                        }

                        atGetCmd = String.Format("\r");
                        // The prefix, the escaped data and the closing "\r" go out as three
                        // writes. Only the last one waits for a response, and its result decides
                        // success.
                        spa.Write(stream, atSetCmd);

                        // a walks the raw event bytes, and b counts the bytes placed in bytebuff.
                        int b = 0;
                        int a;
                        for (a = 0; a < i2cEvent[evDex].evtLen; a++)
                        {
                            //replace backslash
                            if (i2cEvent[evDex].evt[a] == '\\')
                            {
                                bytebuff[b] = (byte)'\\';
                                bytebuff[b + 1] = (byte)'5';
                                bytebuff[b + 2] = (byte)'C';
                                b += 3;
                            }
                            //replace LF
                            else if (i2cEvent[evDex].evt[a] == '\n')
                            {
                                bytebuff[b] = (byte)'\\';
                                bytebuff[b + 1] = (byte)'0';
                                bytebuff[b + 2] = (byte)'A';
                                b += 3;
                            }
                            //replace CR
                            else if (i2cEvent[evDex].evt[a] == '\r')
                            {
                                bytebuff[b] = (byte)'\\';
                                bytebuff[b + 1] = (byte)'0';
                                bytebuff[b + 2] = (byte)'D';
                                b += 3;
                            }
                            //replace comma
                            else if (i2cEvent[evDex].evt[a] == ',')
                            {
                                bytebuff[b] = (byte)'\\';
                                bytebuff[b + 1] = (byte)'2';
                                bytebuff[b + 2] = (byte)'C';
                                b += 3;
                            }
                            //replace Backspace
                            else if (i2cEvent[evDex].evt[a] == '\x08')
                            {
                                bytebuff[b] = (byte)'\\';
                                bytebuff[b + 1] = (byte)'0';
                                bytebuff[b + 2] = (byte)'8';
                                b += 3;
                            }
                            else
                            {
                                bytebuff[b] = i2cEvent[evDex].evt[a];
                                b += 1;
                            }
                        }
                        spa.Write(stream, bytebuff, b);

                        result = spa.Write(stream, atGetCmd, out resp);
                        // A failure ends the loop through its result condition, so later events
                        // are not sent.
                        if (result == false)
                        {
                            this.errorProvider.SetError(comboBoxI2cEvent, "Could not Set I2C Event");
                        }
                    }
                }
            }
            else
            {
                // Reached when the hex text, its length or the timer period failed to parse.
                // Nothing is sent in that case.
                this.errorProvider.SetError(comboBoxI2cEvent, "Could not Set I2C Event");
            }
        }

        /// <summary>
        /// Reloads the I2C tab from the adapter, doing nothing when the tab is not shown. Unlike
        /// WriteI2c, it always talks to the serial field.
        /// </summary>
        private void ReadI2c()
        {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageI2c))
            {
                string resp = null;
                string atCmd = null;
                bool result = true;
                string prevSelectedEvent = null;
                string CMD = "\r\n*AMIS:";//AT*AMIS
                string substr;
                string i2cSpeed;
                string i2cDisableOnDisconnect;
                string i2cEventTimer;

                // ClearI2c empties the combo box, so the user's selected event name is saved and
                // restored around it.
                prevSelectedEvent = comboBoxI2cEvent.Text;
                ClearI2c();
                comboBoxI2cEvent.Text = prevSelectedEvent;

                atCmd = String.Format("AT*AMIS?\r");
                result = spa.Write(serial, atCmd, out resp);

                if (result == true)
                {
                    // Each field is taken from after CMD up to the next comma, and CMD then grows
                    // past it. For example, with the reply "\r\n*AMIS:1,0,1\r\nOK\r\n" the speed
                    // is "1", CMD becomes "\r\n*AMIS:1,", the timer flag is "0", and the last
                    // field, read up to "\r\nOK\r\n", is "1".
                    substr = GetSubstring(resp, CMD, ",");
                    i2cSpeed = substr.Trim();
                    CMD = CMD + substr + ",";

                    substr = GetSubstring(resp, CMD, ",");
                    i2cEventTimer = substr.Trim();
                    CMD = CMD + substr + ",";

                    substr = GetSubstring(resp, CMD, "\r\nOK\r\n").Trim();
                    i2cDisableOnDisconnect = substr;
                    // Values other than "1" or "2" leave both radios unchecked, as ClearI2c left
                    // them.
                    if (i2cSpeed == "1")
                    {
                        radioButtonI2cClock100.Checked = true;
                    }
                    else if (i2cSpeed == "2")
                    {
                        radioButtonI2cClock400.Checked = true;
                    }

                    if (i2cEventTimer == "1")
                    {
                        checkBoxI2cEnableTime.Checked = true;
                    }

                    if (i2cDisableOnDisconnect == "1")
                    {
                        checkBoxI2cDisableOnDisconnect.Checked = true;
                    }
                }

                
                string events;
                string eventTime;
                int evLen = 0;
                String eventTimeStr = "0";
                // One scratch buffer is reused for every event. Only the first evLen bytes of each
                // copy are meaningful.
                byte[] evt = new byte[I2C_MAX_EVENT_LEN]; ;

                for (int eventDex = 0; eventDex < i2cEvent.Length; eventDex++)
                {
                    // The adapter numbers events from 1, so slot eventDex is read as eventDex + 1.
                    // A failed read leaves that slot as ClearI2c set it (-1).
                    result = spa.I2cEventRead(serial, eventDex + 1, out events, out eventTime, out evLen, ref evt);
                    if (result == true)
                    {
                        if (evLen > 0)
                        {
                            i2cEvent[eventDex].evtLen = evLen;
                            evt.CopyTo(i2cEvent[eventDex].evt, 0);
                        }
                        else
                        {
                            i2cEvent[eventDex].evtLen = -1;
                        }

                        // Only the timer event's reply holds the period, as the field after
                        // "*AMIRE:" up to the first comma. An unparsable value becomes 0.
                        if (eventDex == 3)
                        {
                            CMD = "\r\n*AMRIE:";//AT*AMRIE
                            eventTimeStr = GetSubstring(events, CMD, ",").Trim();
                            try
                            {
                                i2cTimeEventPeriod = int.Parse(eventTimeStr);
                            }
                            catch
                            {
                                i2cTimeEventPeriod = 0;
                            }


                        }
                    }
                }

                // SelectedIndexChanged fires only when the index changes, so going through -1
                // makes the handler run even if Tx was already selected.
                comboBoxI2cEvent.SelectedIndex = -1;        //Re-trigger selce index change event
                comboBoxI2cEvent.SelectedIndex = ((int)(I2cEvents.Tx));

                textBoxI2cEvent.Text = "";
                // Shows the Tx payload as lowercase hex pairs. A length of -1 or 0 leaves the box
                // empty.
                for (int pos = 0; pos < i2cEvent[0].evtLen; pos++)
                {
                    textBoxI2cEvent.Text += i2cEvent[0].evt[pos].ToString("x2");
                }
                textBoxI2cTimerEventPeriod.Text = "0";
            }
        }

        /// <summary>
        /// Resets every I2C control, marks all event slots as empty (-1) and removes the tab's
        /// error marks. Nothing is sent to the adapter.
        /// </summary>
        private void ClearI2c()
        {
            this.textBoxI2cEvent.Text = null;
            this.comboBoxI2cEvent.Text = null;
            this.textBoxI2cTimerEventPeriod.Text = null;
            radioButtonI2cClock100.Checked = false;
            radioButtonI2cClock400.Checked = false;
            checkBoxI2cDisableOnDisconnect.Checked = false;
            checkBoxI2cEnableTime.Checked = false;
            //event data structre
            for (int eventDex = 0; eventDex < i2cEvent.Length; eventDex++)
            {
                i2cEvent[eventDex].evtLen = -1;
            }

            foreach (Control control in tabPageI2c.Controls)
            {
                ClearErrors(control);
            }
        }

        private void buttonI2cClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearI2c();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        /// <summary>
        /// The catch handles every exception, so consoleActivate runs even when the read fails.
        /// </summary>
        private void buttonI2cRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadI2c();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonI2cWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                WriteI2c(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Displays the stored payload of the newly selected event, for example the bytes {0x0A,
        /// 0xFF} as "0aff". The period box shows i2cTimeEventPeriod only for Timer, and "0"
        /// otherwise.
        /// </summary>
        private void comboBoxI2cEvent_SelectedIndexChanged(object sender, EventArgs e)
        {
            int eventDex = comboBoxI2cEvent.SelectedIndex;
            // SelectedIndex is -1 while nothing is selected, for example during the reset in
            // ReadI2c, and then nothing is touched.
            if ((eventDex >= 0) && (eventDex < i2cEvent.Length))
            {
                textBoxI2cEvent.Text = "";
                if (i2cEvent[eventDex].evtLen > 0)
                {
                    for (int pos = 0; pos < i2cEvent[eventDex].evtLen; pos++)
                    {
                        textBoxI2cEvent.Text += i2cEvent[eventDex].evt[pos].ToString("x2");
                    }
                }

                if (eventDex == ((int)(I2cEvents.Timer)))
                {
                    textBoxI2cTimerEventPeriod.Text = i2cTimeEventPeriod.ToString();
                }
                else
                {
                    textBoxI2cTimerEventPeriod.Text = "0";
                }
            }
        }

        /// <summary>
        /// Sends the channel and the master poll time, each only when its field is non-blank. Each
        /// field is flagged on its own if the adapter rejects it.
        /// </summary>
        private void WriteZLink(System.IO.Stream stream)
        {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageZLink))
            {
                string resp = null;
                string atCmd = null;
                bool result = true;

                foreach (Control control in tabPageZLink.Controls)
                {
                    ClearErrors(control);
                }

                string optionStr = null;
                if ((this.comboBoxZChannel.Text != null) && (this.comboBoxZChannel.Text.Trim() != ""))
                {
                    // Typed text that matches no item is sent as is. A chosen item is reduced by
                    // GetFirstInt, and a false result there skips the write and flags the box.
                    if (this.comboBoxZChannel.SelectedIndex < 0)
                    {
                        optionStr = this.comboBoxZChannel.Text.Trim();
                    }
                    else
                    {
                        result = GetFirstInt(this.comboBoxZChannel.Text.Trim(), out optionStr);
                    }

                    if (result == true)
                    {
                        atCmd = String.Format("AT*AGCH={0},1\r", optionStr);
                        result = spa.Write(stream, atCmd, out resp);
                    }

                    if (result == false)
                    {
                        this.comboBoxZChannel.Text = null;
                        this.errorProvider.SetError(this.comboBoxZChannel, "Could not set Channel");
                    }
                }
                if ((this.textBoxZPollTime.Text != null) && (this.textBoxZPollTime.Text.Trim() != ""))
                {
                    // The poll time is sent untrimmed, exactly as typed.
                    atCmd = String.Format("ATS2000={0}\r", this.textBoxZPollTime.Text);
                    result = spa.Write(stream, atCmd, out resp);
                    if (result == false)
                    {
                        this.textBoxZPollTime.Text = null;
                        this.errorProvider.SetError(this.textBoxZPollTime, "Could not set Master Poll Time");
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the channel and poll time from the adapter. A failed query leaves that field
        /// blank after ClearZLink.
        /// </summary>
        private void ReadZLink()
        {
            if (this.tabControlCmd.TabPages.Contains(this.tabPageZLink))
            {
                string resp = null;
                string atCmd = null;
                bool result = true;

                ClearZLink();

                atCmd = String.Format("AT*AGCH?\r");
                result = spa.Write(serial, atCmd, out resp);

                if (result == true)
                {
                    string strChannel = GetSubstring(resp, "\r\n*AGCH:", "\r").Trim();
                    // A reply that matches a list item selects it. Otherwise the raw text is shown
                    // in the combo box.
                    int channelIndex = GetComboBoxIndex(comboBoxZChannel, strChannel);
                    if (channelIndex < 0)
                    {
                        this.comboBoxZChannel.Text = strChannel;
                    }
                    else
                    {
                        this.comboBoxZChannel.SelectedIndex = channelIndex;
                    }
                }

                atCmd = String.Format("ATS2000?\r");
                result = spa.Write(serial, atCmd, out resp);

                if (result == true)
                {
                    // The value is taken as the text between the first "\r\n" and the next "\r" of
                    // the ATS2000 reply.
                    string strZPollTime = GetSubstring(resp, "\r\n", "\r").Trim();
                    this.textBoxZPollTime.Text = strZPollTime;
                }
            }
        }

        /// <summary>
        /// Blanks the ZLink fields and their error marks without talking to the adapter.
        /// </summary>
        private void ClearZLink()
        {
            this.comboBoxZChannel.Text = null;
            this.textBoxZPollTime.Text = null;

            foreach (Control control in tabPageZLink.Controls)
            {
                ClearErrors(control);
            }
        }

        private void buttonZLinkClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearZLink();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }

        private void buttonZLinkRead_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                ReadZLink();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonZLinkWrite_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                WriteZLink(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Copies the ten stored user AT commands from initFile into their text boxes. userDataExit
        /// copies them back the other way.
        /// </summary>
        private void userDataInit()
        {
            this.textBoxAtCmd1.Text = initFile.userDefinedAtCmd1;
            this.textBoxAtCmd2.Text = initFile.userDefinedAtCmd2;
            this.textBoxAtCmd3.Text = initFile.userDefinedAtCmd3;
            this.textBoxAtCmd4.Text = initFile.userDefinedAtCmd4;
            this.textBoxAtCmd5.Text = initFile.userDefinedAtCmd5;
            this.textBoxAtCmd6.Text = initFile.userDefinedAtCmd6;
            this.textBoxAtCmd7.Text = initFile.userDefinedAtCmd7;
            this.textBoxAtCmd8.Text = initFile.userDefinedAtCmd8;
            this.textBoxAtCmd9.Text = initFile.userDefinedAtCmd9;
            this.textBoxAtCmd10.Text = initFile.userDefinedAtCmd10;
        }

        private void userDataExit()
        {
            initFile.userDefinedAtCmd1 = textBoxAtCmd1.Text;
            initFile.userDefinedAtCmd2 = textBoxAtCmd2.Text;
            initFile.userDefinedAtCmd3 = textBoxAtCmd3.Text;
            initFile.userDefinedAtCmd4 = textBoxAtCmd4.Text;
            initFile.userDefinedAtCmd5 = textBoxAtCmd5.Text;
            initFile.userDefinedAtCmd6 = textBoxAtCmd6.Text;
            initFile.userDefinedAtCmd7 = textBoxAtCmd7.Text;
            initFile.userDefinedAtCmd8 = textBoxAtCmd8.Text;
            initFile.userDefinedAtCmd9 = textBoxAtCmd9.Text;
            initFile.userDefinedAtCmd10 = textBoxAtCmd10.Text;
        }

        /// <summary>
        /// Sends the box text as one or more commands without waiting for a response, so no result
        /// is checked. Empty text sends nothing.
        /// </summary>
        private void buttonAtCmd1_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd1.Text))
                {
                    // Each "<LF>" marker becomes a carriage return, splitting the text into
                    // several commands. For example, "ATE0<LF>ATI" is sent as "ATE0\rATI\r".
                    string atCmd = textBoxAtCmd1.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Same handling as buttonAtCmd1_Click, applied to textBoxAtCmd2.
        /// </summary>
        private void buttonAtCmd2_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd2.Text))
                {
                    string atCmd = textBoxAtCmd2.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd3_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd3.Text))
                {
                    string atCmd = textBoxAtCmd3.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd4_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd4.Text))
                {
                    string atCmd = textBoxAtCmd4.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd5_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd5.Text))
                {
                    string atCmd = textBoxAtCmd5.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd6_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd6.Text))
                {
                    string atCmd = textBoxAtCmd6.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd7_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd7.Text))
                {
                    string atCmd = textBoxAtCmd7.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd8_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd8.Text))
                {
                    string atCmd = textBoxAtCmd8.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void buttonAtCmd9_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd9.Text))
                {
                    string atCmd = textBoxAtCmd9.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        /// <summary>
        /// Same handling as buttonAtCmd1_Click, applied to textBoxAtCmd10.
        /// </summary>
        private void buttonAtCmd10_Click(object sender, EventArgs e)
        {
            consoleDeactivate();
            try
            {
                if (!String.IsNullOrEmpty(textBoxAtCmd10.Text))
                {
                    string atCmd = textBoxAtCmd10.Text.Replace("<LF>", "\r");
                    spa.Write(serial, atCmd + "\r");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
            consoleActivate();
        }

        private void tabPageUser_Click(object sender, EventArgs e)
        {

        }
    }
}
