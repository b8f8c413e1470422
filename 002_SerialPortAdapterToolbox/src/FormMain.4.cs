/*
 * Shows a serial port's output in a console text box and edits the device's Basic Settings,
 * Security and Server pages with AT commands. A background loop reads the port into buf while the
 * console is active and hands each chunk to ReadComplete on the UI thread. ReadComplete renders
 * the chunk, joining multibyte UTF-8 sequences, and on the Security tab watches for bond events
 * that open a pairing dialog. Typed and pasted text goes straight to the port. Each page button
 * calls consoleDeactivate first, which waits until the loop is not inside a Read, then does its
 * command-and-reply exchanges through spa, then calls consoleActivate to hand the port back. Write
 * methods send one command per filled field or chosen option and mark controls whose command
 * fails; Read methods clear a page, query the device and parse each reply between fixed markers.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox {
	public partial class FormMain : System.Windows.Forms.Form {

		/// <summary>
		/// Runs on the UI thread through ReadCompleteInvoke, with nBytes fresh bytes at the start
		/// of buf. The reader thread waits inside Invoke meanwhile, so buf is not refilled while
		/// this reads it. Bytes are rendered one at a time, then the whole chunk is decoded again
		/// for bond-event detection. A call with nBytes zero or less only retries the UTF-8 bytes
		/// still pending in bufUtf8.
		/// </summary>
		private void ReadComplete(int nBytes) {
			int i;
			string buffer = null;
			string bufferComplete = null;

			try {
				if (nBytes>0) {
					for (i = 0; i < nBytes; i++) {
						// A byte equal to the number held in bS is not shown. Instead the console
						// text is rewritten without its last character; on an empty console
						// nothing happens.
						if (buf[i]==byte.Parse(bS)) {
							int length = textBoxConsole.Text.Length;
							if (length>0) {
								buffer = textBoxConsole.Text.Substring(0, length-1);
								textBoxConsole.Clear();
								textBoxConsole.AppendText(buffer);
							}
						}
						else {
							// With nothing pending, a byte below 128 is a complete single-byte
							// UTF-8 character and is appended at once; any other byte starts a
							// multibyte sequence in bufUtf8.
							if (nBytesBufUtf8==0) {
								if (buf[i] < 128) {
									buffer = utf8.GetString(buf, i, 1);
									textBoxConsole.AppendText(buffer);
								}
								else {
									bufUtf8[nBytesBufUtf8] = buf[i];
									nBytesBufUtf8++;
								}
							}
							else {
								// Once a sequence is pending, every following byte joins it, ASCII
								// included, until the decode below yields text or the buffer is
								// dropped.
								bufUtf8[nBytesBufUtf8] = buf[i];
								nBytesBufUtf8++;
							}

							// A gathered sequence is tried once it holds as many bytes as its
							// first byte announces (two, three from 0xE0, four from 0xF0). On
							// success it is shown and cleared. If the buffer fills without
							// producing text, it is dropped so the index cannot run past bufUtf8.
							if (nBytesBufUtf8 >= (bufUtf8[0] >= 0xF0 ? 4 : bufUtf8[0] >= 0xE0 ? 3 : 2)) {
								// Example: 0xC3 then 0xA9. After the first byte the count is 1,
								// below the two-byte threshold. After the second byte it is 2, the
								// decode gives one character, which is appended, and the count
								// returns to 0.
								buffer = System.Text.Encoding.UTF8.GetString(bufUtf8, 0, nBytesBufUtf8);
								if ((buffer != null) && (buffer != "")) {
									textBoxConsole.AppendText(buffer);
									nBytesBufUtf8 = 0;
								} else if (nBytesBufUtf8 == bufUtf8.Length) {
									nBytesBufUtf8 = 0;
								}
							}
						}
					}

					// The chunk is decoded a second time, as a whole, independent of the per-byte
					// rendering above. The result is only used for the three listed products while
					// the Security tab is selected.
					buffer = utf8.GetString(buf, 0, nBytes);
					if (buffer.Length>0) {
						switch (selectedProduct) {
							case ProductSelection.Product.BT_SPA:
							case ProductSelection.Product.BT_IO:
							case ProductSelection.Product.BT_I2C:
								if (tabControlCmd.SelectedTab==tabPageSecurity) {
									// strPrevious carries an unfinished line from earlier chunks,
									// so an event split across reads is still matched. For
									// example, "*AGUC:" in one chunk and the rest ending in "\r"
									// in the next are joined.
									bufferComplete = strPrevious + buffer;
									if (bufferComplete.Contains("*")) {
										// Text containing "*" but no "\r" yet is kept for the next
										// chunk, and text without any "*" discards the carried
										// text. Once "\r" arrives, the carried text is cleared
										// whether or not an event matched.
										if (bufferComplete.Contains("\r")) {
												if (bufferComplete.Contains("*AGUC:")  || bufferComplete.Contains("*AGUPD:") || bufferComplete.Contains("*AGUPE:")) {
													// The dialog gets the raw joined text, is placed 100
													// pixels right of and below the form's corner, and
													// is shown modally. The reader thread stays blocked
													// in Invoke until the dialog closes. A non-empty cmd
													// left in the dialog is written to the port as is.
													simplePairing.bondEvent = bufferComplete;

													simplePairing.x = this.Left + 100;
													simplePairing.y = this.Top + 100;
													simplePairing.ShowDialog(this);

													if (!string.IsNullOrEmpty(simplePairing.cmd)) {
														spa.Write(serial, simplePairing.cmd);
													}
												}
												strPrevious = null;
											}
											else {
												strPrevious += buffer;
											}
									}
									else {
										strPrevious = null;
									}
								}
								break;

							default:
							break;
						}
					}
				}
				else if (nBytesBufUtf8>0) {
					buffer = System.Text.Encoding.UTF8.GetString(bufUtf8, 0, nBytesBufUtf8);
                    if ((buffer != null) && (buffer!="")) {
						textBoxConsole.AppendText(buffer);
						nBytesBufUtf8 = 0;
					} else if (nBytesBufUtf8 == bufUtf8.Length) {
						nBytesBufUtf8 = 0;
					}
				}
			}

			catch (System.Exception exc) {
				// Any exception stops processing of this chunk, so its remaining bytes are not
				// shown; nBytesBufUtf8 keeps whatever value it had reached.
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}
		}

		/// <summary>
		/// Appends text delivered by another reader, but only while consoleActive is false, that
		/// is, while the background loop is not reading the port.
		/// </summary>
		private void OnRead(object o, string str) {
			if (!consoleActive) {
				textBoxConsole.AppendText(str);
			}
		}

		/// <summary>
		/// Lets the background loop resume reading on its next pass; it does not wait for that to
		/// happen.
		/// </summary>
		private void consoleActivate() {
			consoleActive = true;
		}

		/// <summary>
		/// Call on the UI thread before any command exchange on serial. After the flag is cleared,
		/// this polls in SERIAL_READ_TIMEOUT steps until the loop reports that no Read is in
		/// progress. The barrier makes the cleared flag visible before consoleReading is tested,
		/// and it pairs with the barrier in threadConsoleFcn.
		/// </summary>
		private void consoleDeactivate() {
			consoleActive = false;
			Thread.MemoryBarrier();

			while (consoleReading) {
				Thread.Sleep(SERIAL_READ_TIMEOUT);
			}
		}

		/// <summary>
		/// Focusing the console hands the port back to the reader loop. Leaving focus does nothing,
		/// so reading continues until a button handler deactivates the console.
		/// </summary>
		private void textBoxConsole_Enter(object sender, System.EventArgs e) {
			consoleActivate();
		}

		private void textBoxConsole_Leave(object sender, System.EventArgs e) {

		}

		/// <summary>
		/// Each typed character is written straight to the port and is never inserted locally,
		/// because Handled is set even when no port is open. The console therefore shows only what
		/// the device sends back. consoleCmd mirrors the line being typed so that commands which
		/// end AT mode can be recognised.
		/// </summary>
		private void textBoxConsole_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			string data = null;

			if (serial!=null) {
				try {
					data = e.KeyChar.ToString();
					spa.Write(serial, data);

					// Backspace (8) is sent to the device and also trims the mirrored line. Every
					// other key, including the final '\r', is appended to it.
					if (e.KeyChar==8) {
						if (!string.IsNullOrEmpty(consoleCmd)) {
							consoleCmd = consoleCmd.Substring(0, consoleCmd.Length-1);
						}
					}
					else {
						consoleCmd += data;
					}
					// On Enter the line is lower-cased before the search, so "AT*ADDM\r" and
					// "at*addm\r" both match. Either match warns the user and calls
					// DataMode(false). The mirror is then emptied for the next line.
					if (e.KeyChar=='\r') {
						consoleCmd = consoleCmd.ToLower();
						if (consoleCmd.Contains("at*amws=0,0,0,0,1,")) {
							MessageBox.Show("Reset Command causes Toolbox to leave AT mode", "Warning");
							DataMode(false);
						} else if (consoleCmd.Contains("at*addm")) {
							MessageBox.Show("Data Mode Command causes Toolbox to leave AT mode", "Warning");
							DataMode(false);
						}
						consoleCmd = null;
					}
				}

				catch (System.Exception exc) {
					MessageBox.Show(exc.Message.ToString(),"ERROR");
				}
			}
			e.Handled = true;
		}

		/// <summary>
		/// Copies only the selected part of the console, not the whole text.
		/// </summary>
		private void menuItemConsoleCopy_Click(object sender, System.EventArgs e) {
			string clipString = textBoxConsole.SelectedText;
			Clipboard.SetDataObject(clipString);

		}

		/// <summary>
		/// Clipboard Unicode text is sent as one write and appended to consoleCmd without any check
		/// for line ends, so a pasted command is only examined the next time Enter is typed.
		/// Nothing is sent when no port is open or the text is empty.
		/// </summary>
		private void menuItemConsolePaste_Click(object sender, System.EventArgs e) {
			string strConf;
			IDataObject iData = Clipboard.GetDataObject();

			// Determines whether the data is in a format you can use.
			if (iData.GetDataPresent(DataFormats.UnicodeText)) {
				strConf = iData.GetData(DataFormats.UnicodeText).ToString();
				if (strConf.Length>0 && serial != null) {
					try {
						spa.Write(serial, strConf);
						consoleCmd += strConf;
					}
					catch (System.Exception exc) {
						MessageBox.Show(exc.Message.ToString(),"ERROR");
					}
				}
			}
		}

		private void menuItemConsoleClear_Click(object sender, System.EventArgs e) {
			try{
				textBoxConsole.Clear();
			}
			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}
		}

		/// <summary>
		/// Body of the background reader, which loops until formClosing is set. While the console
		/// is active and a port exists, it does a blocking Read into buf and treats a timeout as no
		/// data. Otherwise it sleeps SERIAL_READ_TIMEOUT between checks.
		/// </summary>
		private void threadConsoleFcn() {
			int nBytes;

			try {
				while (!formClosing) {
					// consoleReading is set before consoleActive is looked at, so either
					// consoleDeactivate sees it and waits, or this loop sees the console inactive.
					consoleReading = true;
					Thread.MemoryBarrier();
					if (consoleActive && serial != null) {
						try {
							nBytes = serial.Read(buf, 0, buf.Length);
						}
						catch (System.TimeoutException) {
							nBytes = 0;
						}
						catch {
							nBytes = 0;
							if (serialType==FormMain.SerialTypes.COM) {
								consoleReading = false;
								consoleActive = false;
								this.Invoke(this.SerialErrorInvoke,0);
							}
							Thread.Sleep(SERIAL_READ_TIMEOUT);
						}
						// consoleReading is cleared before the Invoke below (and before the one in
						// the catch). If it were cleared after, a UI thread spinning in
						// consoleDeactivate could never process the Invoke, and both threads would
						// wait forever.
						consoleReading = false;
						if (nBytes > 0) {
							// Invoke is synchronous, so the next Read cannot overwrite buf until
							// ReadComplete has consumed it.
							this.Invoke(this.ReadCompleteInvoke, nBytes);
							Thread.Sleep(1);
						}
					} else {
						consoleReading = false;
						Thread.Sleep(SERIAL_READ_TIMEOUT);
					}
				}
			}
			catch(System.Exception exc) {
				// An exception outside the inner read ends the loop and with it the thread; the
				// message box is shown from this worker thread.
				MessageBox.Show(exc.Message.ToString() , "ERROR");
			}
		}

        /// <summary>
        /// Does nothing unless the Basic Settings page is present in the tab control. Each
        /// non-empty text box and each chosen option sends one AT command, and spa.Write reports
        /// success. A failure does not stop later commands; it blanks or unchecks that control and
        /// attaches an error to it. Empty text boxes and groups with nothing chosen send nothing.
        /// </summary>
        private void WriteBasicSettings(Stream stream) {

			if (tabControlCmd.TabPages.Contains(tabPageBasicSettings)) {
				string data;
				string outString=null;
				bool result = true;

				foreach (Control c in tabPageBasicSettings.Controls) {
					ClearErrors(c);
				}

				if (textBoxBluetoothName.Text.Length>0) {
					// Example: the name Kitchen gives AT*AGLN="Kitchen",1 followed by "\r"; the
					// text is placed between the quotes unchanged.
					data = string.Format("AT*AGLN=\"{0}\",1\r", textBoxBluetoothName.Text);
					result = spa.Write(stream, data, out outString);
					if (!result) {
						textBoxBluetoothName.Text = null;
						errorProvider.SetError(textBoxBluetoothName, "Could not set local name");
					}
				}

				if (textBoxClassOfDevice.Text.Length>0) {
					data = string.Format("AT*AGLC={0},1\r", textBoxClassOfDevice.Text);
					result = spa.Write(stream, data, out outString);
					if (!result) {
						textBoxClassOfDevice.Text = null;
						errorProvider.SetError(textBoxClassOfDevice, "Could not set COD");
					}
				}

				// In each radio group only the first checked option in the chain is sent.
				// Connectable maps to 2 and Not Connectable to 1, the same values
				// ReadBasicSettings maps back.
				if (radioButtonConnectable.Checked) {
					data = string.Format("AT*AGCM=2,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonConnectable.Checked = false;
						errorProvider.SetError(radioButtonConnectable, "Could not set Connectable");
					}
				}
				else if (radioButtonNotConnectable.Checked) {
					data = string.Format("AT*AGCM=1,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonNotConnectable.Checked = false;
						errorProvider.SetError(radioButtonNotConnectable, "Could not set Not Connectable");
					}
				}

				// Discoverability values are 1 for none, 2 for limited and 3 for general.
				if (radioButtonNotDiscoverable.Checked) {
					data = string.Format("AT*AGDM=1,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonNotDiscoverable.Checked = false;
						errorProvider.SetError(radioButtonNotDiscoverable, "Could not set Not Discoverable");
					}
				}
				else if (radioButtonLimitedDiscoverability.Checked) {
					data = string.Format("AT*AGDM=2,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonLimitedDiscoverability.Checked = false;
						errorProvider.SetError(radioButtonLimitedDiscoverability, "Could not set Limited Discoverable");
					}
				}
				else if (radioButtonGeneralDiscoverability.Checked) {
					data = string.Format("AT*AGDM=3,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonGeneralDiscoverability.Checked = false;
						errorProvider.SetError(radioButtonGeneralDiscoverability, "Could not set General Discoverable");
					}
				}

				if (radioButtonNotPairable.Checked) {
					data = string.Format("AT*AGPM=1,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonNotPairable.Checked = false;
						errorProvider.SetError(radioButtonNotPairable, "Could not set Not Pairable");
					}
				}
				else if (radioButtonPairable.Checked) {
					data = string.Format("AT*AGPM=2,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonPairable.Checked = false;
						errorProvider.SetError(radioButtonPairable, "Could not set Pairable");
					}
				}
			}
		}

        /// <summary>
        /// Clears the page first, so any field whose query fails stays blank. Each group is queried
        /// only when its group box is enabled. GetSubstring cuts each reply between the echoed
        /// prefix and "\r\nOK\r\n". For example, "\r\n*AGDM:3\r\nOK\r\n" yields "3", which checks
        /// General Discoverability. A value outside the known set leaves its group unchecked.
        /// </summary>
        private void ReadBasicSettings() {
			if (tabControlCmd.TabPages.Contains(tabPageBasicSettings)) {
				string data;
				string read;
				bool exRes;

				ClearBasicSettings();

				if (groupBoxBasicSettingsLocalName.Enabled) {
					data = string.Format("AT*AGLN?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						textBoxBluetoothName.Text = GetSubstring(read, "\r\n*AGLN:\"","\"\r\nOK\r\n");
					}
				}

				if (groupBoxBasicSettingsCod.Enabled) {
					data = string.Format("AT*AGLC?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						// Only the class-of-device parse has its own catch, so a failure there is
						// reported and the later queries still run. A throw in any other step
						// leaves to the button handler and skips the remaining queries.
						try {
							textBoxClassOfDevice.Text = GetSubstring(read,"\r\n*AGLC:", "\r\nOK\r\n").Trim();
						}

						catch (System.Exception exc) {
							MessageBox.Show(exc.Message.ToString(),"ERROR");
						}
					}
				}

				if (groupBoxBasicSettingsConnectable.Enabled) {
					data = string.Format("AT*AGCM?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						string modestring = GetSubstring(read,"\r\n*AGCM:", "\r\nOK\r\n").Trim();
						if (modestring.Equals("2")) {
							radioButtonConnectable.Checked = true;
						} else if (modestring.Equals("1")) {
							radioButtonNotConnectable.Checked = true;
						}
					}
				}

				if (groupBoxBasicSettingsDiscoverable.Enabled) {
					data = string.Format("AT*AGDM?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						string discoverstring = GetSubstring(read,"\r\n*AGDM:", "\r\nOK\r\n").Trim();
						if (discoverstring.Equals("3")) {
							radioButtonGeneralDiscoverability.Checked = true;
						} else if (discoverstring.Equals("2")) {
							radioButtonLimitedDiscoverability.Checked = true;
						} else if (discoverstring.Equals("1")) {
							radioButtonNotDiscoverable.Checked = true;
						}
					}
				}

				if (groupBoxBasicSettingsPairable.Enabled) {
					data = string.Format("AT*AGPM?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						string pairstring = GetSubstring(read,"\r\n*AGPM:", "\r\nOK\r\n").Trim();
						if (pairstring.Equals("2")) {
							radioButtonPairable.Checked = true;
						} else if (pairstring.Equals("1")) {
							radioButtonNotPairable.Checked = true;
						}
					}
				}
			}
		}

        /// <summary>
        /// Resets every field and radio button on the page and the error marks of its controls;
        /// nothing is sent to the device.
        /// </summary>
        private void ClearBasicSettings() {
			textBoxBluetoothName.Text = null;
			textBoxClassOfDevice.Text = null;
			radioButtonConnectable.Checked = false;
			radioButtonNotConnectable.Checked = false;
			radioButtonNotDiscoverable.Checked = false;
			radioButtonLimitedDiscoverability.Checked = false;
			radioButtonGeneralDiscoverability.Checked = false;
			radioButtonNotPairable.Checked = false;
			radioButtonPairable.Checked = false;

			foreach (Control c in tabPageBasicSettings.Controls) {
				ClearErrors(c);
			}
		}

		/// <summary>
		/// The reader loop is stopped for the whole exchange, so it does not consume the replies
		/// spa.Write waits for. consoleActivate runs after the catch, so the port is handed back
		/// even when writing fails.
		/// </summary>
		private void buttonWriteBasicSettings_Click(object sender, System.EventArgs e) {
			consoleDeactivate();

            try {
                WriteBasicSettings(serial);
            }

			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}

			consoleActivate();
		}

		private void buttonClearBasicSettings_Click(object sender, System.EventArgs e) {
			ClearBasicSettings();
		}

		/// <summary>
		/// Uses the same deactivate/activate bracket as the write button.
		/// </summary>
		private void buttonReadBasicSettings_Click(object sender, System.EventArgs e) {
			consoleDeactivate();
			try {
				ReadBasicSettings();
			}

			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}
			consoleActivate();
		}
        
        /// <summary>
        /// Follows the same pattern as WriteBasicSettings, for the Security page. The pin code is
        /// sent inside quotes. Pin code 2 is sent without quotes, and only when its group box is
        /// enabled.
        /// </summary>
        private void WriteSecurity(Stream stream) {

			if (tabControlCmd.TabPages.Contains(tabPageSecurity)) {
				string data;
				string outString=null;
				bool result = true;

				foreach (Control c in tabPageSecurity.Controls) {
					ClearErrors(c);
				}

				if (textBoxPinCode.Text.Length>0) {
					data = string.Format("AT*AGFP=\"{0}\",1\r", textBoxPinCode.Text);
					result = spa.Write(stream, data, out outString);
					if (!result) {
						textBoxPinCode.Text = null;
						errorProvider.SetError(textBoxPinCode, "Could not set pin code");
					}
				}

				if (groupBoxPin2.Enabled && textBoxPinCode2.Text.Length>0) {
					data = string.Format("AT*AGFP2={0},1\r", textBoxPinCode2.Text);
					result = spa.Write(stream, data, out outString);
					if (!result) {
						textBoxPinCode2.Text = null;
						errorProvider.SetError(textBoxPinCode2, "Could not set pin code 2");
					}
				}

				// The first checked option wins. None through Keyboard Only map to modes 1 through
				// 7 in chain order, the same mapping ReadSecurity uses.
				if (radioButtonSecurityNone.Checked) {
					data = string.Format("AT*AGSM=1,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityNone.Checked = false;
						errorProvider.SetError(radioButtonSecurityNone, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityLink.Checked) {
					data = string.Format("AT*AGSM=2,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityLink.Checked = false;
						errorProvider.SetError(radioButtonSecurityLink, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityFixedPin.Checked) {
					data = string.Format("AT*AGSM=3,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityFixedPin.Checked = false;
						errorProvider.SetError(radioButtonSecurityFixedPin, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityJustWorks.Checked) {
					data = string.Format("AT*AGSM=4,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityJustWorks.Checked = false;
						errorProvider.SetError(radioButtonSecurityJustWorks, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityDisplayOnly.Checked) {
					data = string.Format("AT*AGSM=5,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityDisplayOnly.Checked = false;
						errorProvider.SetError(radioButtonSecurityDisplayOnly, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityDisplayYesNo.Checked) {
					data = string.Format("AT*AGSM=6,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityDisplayYesNo.Checked = false;
						errorProvider.SetError(radioButtonSecurityDisplayYesNo, "Could not set security mode");
					}
				}
				else if (radioButtonSecurityKeyboardOnly.Checked) {
					data = string.Format("AT*AGSM=7,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonSecurityKeyboardOnly.Checked = false;
						errorProvider.SetError(radioButtonSecurityKeyboardOnly, "Could not set security mode");
					}
				}
			}
		}

        /// <summary>
        /// The pin code and security mode are always queried; pin code 2 only when its group box is
        /// enabled.
        /// </summary>
        private void ReadSecurity() {
			if (tabControlCmd.TabPages.Contains(tabPageSecurity)) {
				string data;
				string read;
				bool exRes;

				ClearSecurity();

				data = string.Format("AT*AGFP?\r");
				exRes = spa.Write(serial, data, out read);
				if (exRes) {
					textBoxPinCode.Text = GetSubstring(read, "\r\n*AGFP:\"","\"\r\nOK\r\n");
				}

				if (groupBoxPin2.Enabled) {
					data = string.Format("AT*AGFP2?\r");
					exRes = spa.Write(serial, data, out read);
					if (exRes) {
						textBoxPinCode2.Text = GetSubstring(read, "\r\n*AGFP2:","\r\nOK\r\n");
					}
				}

				data = string.Format("AT*AGSM?\r");
				exRes = spa.Write(serial, data, out read);
				if (exRes) {
					// A mode reply of "1" to "7" checks the matching radio button, so "4" checks
					// Just Works; any other reply leaves all of them unchecked.
					string modestring = GetSubstring(read,"\r\n*AGSM:", "\r\nOK\r\n").Trim();
					if (modestring.Equals("2")) {
						radioButtonSecurityLink.Checked = true;
					}
					else if (modestring.Equals("1")) {
						radioButtonSecurityNone.Checked = true;
					} 
					else if (modestring.Equals("3")) {
						radioButtonSecurityFixedPin.Checked = true;
					} 
					else if (modestring.Equals("4")) {
						radioButtonSecurityJustWorks.Checked = true;
					} 
					else if (modestring.Equals("5")) {
						radioButtonSecurityDisplayOnly.Checked = true;
					} 
					else if (modestring.Equals("6")) {
						radioButtonSecurityDisplayYesNo.Checked = true;
					} 
					else if (modestring.Equals("7")) {
						radioButtonSecurityKeyboardOnly.Checked = true;
					}
				}
			}

		}

        /// <summary>
        /// Only the page's controls and error marks are reset; the device keeps its settings.
        /// </summary>
        private void ClearSecurity() {
			textBoxPinCode.Text = null;
			textBoxPinCode2.Text = null;
			radioButtonSecurityNone.Checked = false;
			radioButtonSecurityLink.Checked = false;
			radioButtonSecurityFixedPin.Checked = false;
			radioButtonSecurityJustWorks.Checked = false;
			radioButtonSecurityDisplayOnly.Checked = false;
			radioButtonSecurityDisplayYesNo.Checked = false;
			radioButtonSecurityKeyboardOnly.Checked = false;

			foreach (Control c in tabPageSecurity.Controls) {
				ClearErrors(c);
			}

		}

		/// <summary>
		/// Runs only when the bond text box has text, which is trimmed and sent as the AT*AGB
		/// argument. Text of only spaces passes the check and goes out as an empty argument. This
		/// uses the spa.Write overload without a reply.
		/// </summary>
		private void buttonBond_Click(object sender, System.EventArgs e) {
			if (!string.IsNullOrEmpty(textBoxBond.Text)) {
				consoleDeactivate();

                try {
                    string data = string.Format("AT*AGB={0}\r", textBoxBond.Text.Trim());
                    spa.Write(serial, data);
                }

				catch (System.Exception exc) {
					MessageBox.Show(exc.Message.ToString(),"ERROR");
				}

				consoleActivate();
			}
		}

		private void buttonSecurityClear_Click(object sender, System.EventArgs e) {
			try{
				ClearSecurity();
			}
			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}
		}

		/// <summary>
		/// Uses the same deactivate/activate bracket as the other page buttons.
		/// </summary>
		private void buttonSecurityRead_Click(object sender, System.EventArgs e) {
			consoleDeactivate();
			try{
				ReadSecurity();
			}
			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}

			consoleActivate();
		}

		private void buttonSecurityWrite_Click(object sender, System.EventArgs e) {
			consoleDeactivate();
			try {
				WriteSecurity(serial);
			}
			catch (System.Exception exc) {
				MessageBox.Show(exc.Message.ToString(),"ERROR");
			}

			consoleActivate();
		}

        /// <summary>
        /// Follows the same pattern, for the Server page: one profile command, then service names,
        /// master/slave policy and multidrop, each independent of the others' success.
        /// </summary>
        private void WriteServer(Stream stream) {
            if (tabControlCmd.TabPages.Contains(tabPageServer))
            {
                string data;
                string outString = null;
                bool result = true;

                foreach (Control c in tabPageServer.Controls)
                {
                    ClearErrors(c);
                }

                // Exactly one ADDSP command is sent, chosen by the first matching branch. None
                // (255) overrides everything. Next, SPP paired with DUN (3), FTP (6) or OPP (7).
                // Last, single SPP 0, DUN 1, FTP 4 or OPP 5. For example, SPP+DUN+FTP sends only
                // 3, and DUN+FTP without SPP sends only 1.
                if (checkBoxServerProfileNone.Checked)
                {
                    data = string.Format("AT*ADDSP=255,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileNone.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileNone, "Could not set No Server Profile");
                    }
                }
                else if (checkBoxServerProfileSpp.Checked && checkBoxServerProfileDun.Checked)
                {
                    data = string.Format("AT*ADDSP=3,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileSpp.Checked = false;
                        checkBoxServerProfileDun.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileSpp, "Could not set SPP Server Profile");
                        errorProvider.SetError(checkBoxServerProfileDun, "Could not set DUN Server Profile");
                    }
                }
                else if (checkBoxServerProfileSpp.Checked && checkBoxServerProfileFtp.Checked)
                {
                    data = string.Format("AT*ADDSP=6,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileSpp.Checked = false;
                        checkBoxServerProfileFtp.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileSpp, "Could not set SPP Server Profile");
                        errorProvider.SetError(checkBoxServerProfileFtp, "Could not set FTP Server Profile");
                    }
                }
                else if (checkBoxServerProfileSpp.Checked && checkBoxServerProfileOpp.Checked)
                {
                    data = string.Format("AT*ADDSP=7,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileSpp.Checked = false;
                        checkBoxServerProfileOpp.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileSpp, "Could not set SPP Server Profile");
                        errorProvider.SetError(checkBoxServerProfileOpp, "Could not set OPP Server Profile");
                    }
                }
                else if (checkBoxServerProfileSpp.Checked)
                {
                    data = string.Format("AT*ADDSP=0,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileSpp.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileSpp, "Could not set SPP Server Profile");
                    }
                }
                else if (checkBoxServerProfileDun.Checked)
                {
                    data = string.Format("AT*ADDSP=1,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileDun.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileDun, "Could not set DUN Server Profile");
                    }
                }
                else if (checkBoxServerProfileFtp.Checked)
                {
                    data = string.Format("AT*ADDSP=4,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileFtp.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileFtp, "Could not set FTP Server Profile");
                    }
                }
                else if (checkBoxServerProfileOpp.Checked)
                {
                    data = string.Format("AT*ADDSP=5,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        checkBoxServerProfileOpp.Checked = false;
                        errorProvider.SetError(checkBoxServerProfileOpp, "Could not set OPP Server Profile");
                    }
                }

                if (groupBoxServerServiceName.Enabled)
                {
                    int i, pro;

                    // The text box's name is saved into the slot of the profile chosen in the
                    // combo box (index 0 to 3). Slots persist in ServiceName across calls, so
                    // names saved earlier for other profiles are sent again as well.
                    if ((comboBoxServiceNameProfile.SelectedIndex >= 0) && (comboBoxServiceNameProfile.SelectedIndex < 4))
                    {
                        ServiceName[comboBoxServiceNameProfile.SelectedIndex] = textBoxServiceName.Text;
                    }

                    for (i = 0; i < 4; i++)
                    {
                        if (ServiceName[i] != null)
                        {
                            pro = -1;
                            // Slot indexes map to the codes the single-profile branches above
                            // send: 0 to 0, 1 to 1, 2 to 4 and 3 to 5. For example, slot 2 holding
                            // Files sends AT*ADWSN=4,"Files",1. Null slots are skipped, but an
                            // empty string is still sent.
                            switch (i)
                            {
                                case 0:
                                    pro = 0;
                                    break;
                                case 1:
                                    pro = 1;
                                    break;
                                case 2:
                                    pro = 4;
                                    break;
                                case 3:
                                    pro = 5;
                                    break;
                            }
                            data = string.Format("AT*ADWSN={0},\"{1}\",1\r", pro, ServiceName[i]);
                            result = spa.Write(stream, data, out outString);
                            if (!result)
                            {
                                // A failure in any slot is marked on the same text box.
                                errorProvider.SetError(textBoxServiceName, "Could not set Service Name");
                            }
                        }
                    }
                }
                // Don't Care sends 1 and Always Master sends 0; with neither checked, no policy
                // command goes out.
                if (radioButtonMasterSlavePolicyNone.Checked)
                {
                    data = string.Format("AT*AGMSP=1,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        radioButtonMasterSlavePolicyNone.Checked = false;
                        errorProvider.SetError(radioButtonMasterSlavePolicyNone, "Could not set Don't Care Master/Slave Switch policy");
                    }
                }
                else if (radioButtonMasterSlavePolicyMaster.Checked)
                {
                    data = string.Format("AT*AGMSP=0,1\r");
                    result = spa.Write(stream, data, out outString);
                    if (!result)
                    {
                        radioButtonMasterSlavePolicyMaster.Checked = false;
                        errorProvider.SetError(radioButtonMasterSlavePolicyMaster, "Could not set Always Master");
                    }
                }

				// Enable sends 1 and disable sends 0 as the first field, with the second field
				// fixed at 0; with neither checked, nothing is sent.
				if (radioButtonServerMultidropEnable.Checked) {
					data = string.Format("AT*ADWM=1,0,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonServerMultidropEnable.Checked = false;
						errorProvider.SetError(radioButtonServerMultidropEnable, "Could not enable wireless multidrop");
					}
				} else if (radioButtonServerMultidropDisable.Checked) {
					data = string.Format("AT*ADWM=0,0,1\r");
					result = spa.Write(stream, data, out outString);
					if (!result) {
						radioButtonServerMultidropDisable.Checked = false;
						errorProvider.SetError(radioButtonServerMultidropDisable, "Could not disable wireless multidrop");
					}
				}
            }
        }
    }
}
