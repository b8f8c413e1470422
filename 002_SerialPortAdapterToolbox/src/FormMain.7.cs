/*
 * Connects the WLAN link, WLAN scan, WLAN network, WLAN service and IO tabs of the main form to AT
 * commands sent through spa.Write. The network, service and IO tabs share one pattern. A Clear
 * method empties the tab's controls and error marks. A Read method clears the tab, sends a query
 * and splits the reply into fields by growing a prefix string. A Write method builds a set command
 * from the controls and puts an error-provider mark on a control when the write returns false.
 * Button handlers wrap these calls between consoleDeactivate and consoleActivate and show any
 * exception in a message box, while the scan list stores normalized entries that its selection
 * handler parses again to fill the link fields.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace Serial_Port_Adapter_Toolbox
{
	/// <summary>Summary description for FormMain.</summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region WlanLink
		/// <summary>This method Resets the Link.</summary>
		private void ClearWlanLink()
		{
			// Empties every link field, including the text typed into the combo boxes, so the tab
			// shows no values after a clear.
			this.comboBoxWlanAuthentication.Text = null;
			this.comboBoxWlanEncryption.Text = null;
			this.comboBoxWlanKeyIndex.Text = null;
			this.comboBoxWlanActiveKey.Text = null;
			this.comboBoxWlanChannel.Text = null;
			this.comboBoxWlanOperationalMode.Text = null;
			this.textBoxWlanKey.Text = null;
			this.textBoxWlanSsid.Text = null;
			this.textBoxWlanUserName.Text = null;
			// Nulls each entry of wlanLinkKey as well as the visible key box, so key values kept
			// outside the controls are cleared too.
			for (int i=0;i<wlanLinkKey.Length;i++)
			{
				wlanLinkKey[i] = null;
			}

			this.comboBoxWlanDataRate.Text = null;
			this.checkBoxWlanLinkAdaptation.Checked = false;
			// ClearErrors runs on each control on the link tab, so error marks from an earlier
			// write disappear along with the values.
			foreach (Control c in this.tabPageWlanLink.Controls)
			{
				ClearErrors(c);
			}
		}
		/// <summary>
		/// Clear needs no console bracket because it only touches form controls.
		/// </summary>
		private void buttonWlanLinkClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.ClearWlanLink();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
		}
		
		/// <summary>
		/// The console is deactivated before the read and reactivated after it. Because the catch
		/// takes every exception, consoleActivate is still reached when the read fails.
		/// </summary>
		private void buttonWlanLinkRead_Click(object sender, System.EventArgs e)
		{
			this.consoleDeactivate();
			try
			{
				this.ReadWlanLink();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
			this.consoleActivate();
		}
        
		/// <summary>
		/// Uses the same console bracket as the read handler. The write goes to the serial field.
		/// </summary>
		private void buttonWlanLinkWrite_Click(object sender, System.EventArgs e)
		{
			this.consoleDeactivate();
			try
			{
				this.WriteWlanLink(serial);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
			this.consoleActivate();
		}
        
		private void comboBoxWlanKeyIndex_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		#endregion
		#region WlanScan 
        private void buttonWlanScan_Click(object sender, System.EventArgs e)
        {
			string[] scanArray = null;

			this.consoleDeactivate();
			try
			{
				// Clears both the typed text and the item list, so results from a previous scan
				// never mix with the new ones.
				this.comboBoxWlanScan.Text="";
				this.comboBoxWlanScan.Items.Clear();
				// The finally block restores the default cursor even if the scan or the parsing
				// throws.
				this.Cursor = Cursors.WaitCursor;
				// WlanScan fills scanArray by reference. A null or empty result leaves the list
				// empty and shows no error.
				this.spa.WlanScan(serial,ref scanArray);

				if (scanArray != null && scanArray.Length > 0)
				{
					for (int i=0;i< scanArray.Length; i++)
					{
						// Each raw entry is rebuilt field by field. The text rebuilt so far is
						// passed as the prefix that locates the next field, and each trimmed field
						// is appended with its separator. The result has the layout
						// mac,channel,"ssid",rssi,signal,mode, with no trailing comma.
						string scanItem="";

						// Mac address 
						string aux = GetSubstring(scanArray[i],scanItem,",").Trim();
						scanItem=scanItem+aux+",";

						// Chanel
						aux = GetSubstring(scanArray[i],scanItem,",").Trim();
						// The opening quote is appended here, so the SSID lookup starts inside the
						// quotes and ends at the closing quote followed by a comma.
						scanItem=scanItem+aux+",\"";
						
						// Ssid in String format
						string ssidAux=null;
						// A failed SSID lookup becomes an empty SSID, so the entry is still
						// listed. A failure on any other field throws into the outer catch, which
						// stops the scan and keeps the entries added so far.
						try
						{
							ssidAux = GetSubstring(scanArray[i],scanItem,"\",").Trim();
						}
						catch
						{
							ssidAux="";
						}
						scanItem=scanItem+ssidAux+"\",";
						
						// Rssi 
						aux = GetSubstring(scanArray[i],scanItem,",").Trim();
						scanItem=scanItem+aux+",";
						
						// Signal 
						aux = GetSubstring(scanArray[i],scanItem,",").Trim();
						scanItem=scanItem+aux+",";
						
						// Security mode 
						aux = GetSubstring(scanArray[i],scanItem,",").Trim();
						// Security mode is the last field, so no separator follows it; the
						// selection handler depends on this.
						scanItem+=aux;

						this.comboBoxWlanScan.Items.Add(scanItem);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
			finally
			{ 
				this.Cursor = Cursors.Default;
			}
			this.consoleActivate();

		}

		private void comboBoxWlanScan_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Get string
				string wlanScanItem = this.comboBoxWlanScan.Text.Trim();

				// Get substring which contains the mac address
				string aux2 = "";
				string auxMAC = GetSubstring(wlanScanItem,aux2,",").Trim();
				aux2 = aux2+auxMAC+",";

				// Parse chanel
				string auxChannel = GetSubstring(wlanScanItem,aux2,",").Trim();
				aux2 = aux2+auxChannel+",\"";
				
				// Ssid in String format
				string auxSSID=null;
				try
				{
					auxSSID = GetSubstring(wlanScanItem,aux2,"\",").Trim();
				}
				catch
				{
					auxSSID="";
				}
				aux2 = aux2+auxSSID+"\",";
				
				// Rssi 
				string auxRssi=GetSubstring(wlanScanItem,aux2,",").Trim();
				aux2 = aux2+auxRssi+",";
				
				// Signal 
				string auxSignal=GetSubstring(wlanScanItem,aux2,",").Trim();
				aux2 = aux2+auxSignal+",";
				
				// Security mode 
				string auxSecurityMode=wlanScanItem.Substring(aux2.Length);

				// Update ssid
				this.textBoxWlanSsid.Text = auxSSID;

				// Update operational mode
				this.comboBoxWlanOperationalMode.SelectedIndex=0;

				// Update chanel
				int val = Int32.Parse(auxChannel)-1;
				// Channels count from 1 and the combo box from 0, so channel 6 selects index 5. A
				// non-numeric channel throws before this line, so neither the channel nor the
				// security boxes change.
				this.comboBoxWlanChannel.SelectedIndex = val;


				// Update Authentication and encryption family
				switch (auxSecurityMode)
				{
					// Maps security codes 0 to 3 onto fixed authentication and encryption indexes;
					// for example, code 2 selects authentication 2 and encryption 3. Any other
					// code leaves both boxes as they were.
					case "0":
						this.comboBoxWlanAuthentication.SelectedIndex=0;
						this.comboBoxWlanEncryption.SelectedIndex=0;
						break;
					case "1":
						this.comboBoxWlanAuthentication.SelectedIndex=0;
						this.comboBoxWlanEncryption.SelectedIndex=2;
						break;
					case "2":
						this.comboBoxWlanAuthentication.SelectedIndex=2;
						this.comboBoxWlanEncryption.SelectedIndex=3;
						break;
					case "3":
						this.comboBoxWlanAuthentication.SelectedIndex=2;
						this.comboBoxWlanEncryption.SelectedIndex=4;
						break;
				}

			}
			catch{}
		}
		#endregion

		private void textBoxWlanKey_TextChanged(object sender, System.EventArgs e)
		{
			// Typing a key while no key index is chosen selects the first index, so the key has an
			// index to go with it.
			if (String.IsNullOrEmpty(comboBoxWlanKeyIndex.Text))
			{
				this.comboBoxWlanKeyIndex.SelectedIndex = 0;
			}
		}
        #region WlanNetwork
        private void WriteWlanNetwork(Stream stream)
        {
            // Does nothing when the network tab is not among the tab control's pages; the service
            // and IO methods check their own tabs the same way.
            if (tabControlCmd.TabPages.Contains(tabPageWlanNetwork))
            {
                string response = null;
                string cmd = null;
                bool success = true;

                foreach (Control c in this.tabPageWlanNetwork.Controls)
                {
                    ClearErrors(c);
                }

                // Set IP Address if necessary
                if (this.textBoxWlanIpAddr.Text != null && this.textBoxWlanIpAddr.Text.Trim() != "" && this.textBoxWlanNetmask.Text != null && this.textBoxWlanNetmask.Text.Trim() != "" && this.textBoxWlanGateway.Text != null && this.textBoxWlanGateway.Text.Trim() != "")
                {
                    // AT*ANIP is sent only when all three addressing fields are filled. With none
                    // filled, nothing is sent and success stays true, so no error is marked.
                    cmd = string.Format("AT*ANIP={0},{1},{2},1\r",
                                    this.textBoxWlanIpAddr.Text.Trim(),
                                    this.textBoxWlanNetmask.Text.Trim(),
                                    this.textBoxWlanGateway.Text.Trim());
                    success = this.spa.Write(stream, cmd, out response);
                }
                else if (
                    (this.textBoxWlanIpAddr.Text != null && this.textBoxWlanIpAddr.Text.Trim() != "") ||
                    (this.textBoxWlanNetmask.Text != null && this.textBoxWlanNetmask.Text.Trim() != "") ||
                    (this.textBoxWlanGateway.Text != null && this.textBoxWlanGateway.Text.Trim() != "")
                    )
                {
                    // Only some of the three fields are filled, which counts as a failure without
                    // contacting the device.
                    success = false;
                }
                // On failure all three fields are cleared together, and the single error mark goes
                // on the IP box.
                if (!success)
                {
                    this.textBoxWlanIpAddr.Text = null;
                    this.textBoxWlanNetmask.Text = null;
                    this.textBoxWlanGateway.Text = null;
                    this.errorProvider.SetError(this.textBoxWlanIpAddr, "Could not set IP Address, Netmask or Gateway");
                }

                // Set DHCP mode
                if (this.radioButtonWlanDhcpClient.Checked == true)
                {
                    // The radio buttons map to AT*ANDHCP values: client 1, disabled 0, server 2.
                    // When none is checked, no DHCP command is sent.
                    cmd = string.Format("AT*ANDHCP=1,1\r");
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        // A failed DHCP write unchecks the chosen radio button, so the form no
                        // longer shows a mode the write did not apply.
                        this.radioButtonWlanDhcpClient.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanDhcpClient, "Could not enable DHCP Client");
                    }
                }
                else if (this.radioButtonWlanDhcpDisable.Checked == true)
                {
                    cmd = string.Format("AT*ANDHCP=0,1\r");
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanDhcpDisable.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanDhcpDisable, "Could not disable DHCP");
                    }
                }
                else if (this.radioButtonWlanDhcpServer.Checked == true)
                {
                    cmd = string.Format("AT*ANDHCP=2,1\r");
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanDhcpServer.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanDhcpServer, "Could not enable DHCP Server");
                    }
                }

                // Set Host Name
                if (this.textBoxWlanHostName.Text != null && this.textBoxWlanHostName.Text.Trim() != "")
                {
                    // The host name is sent inside quotes, and ReadWlanNetwork parses between the
                    // same quotes.
                    cmd = string.Format("AT*ANHN=\"{0}\",1\r", this.textBoxWlanHostName.Text.Trim());
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.textBoxWlanHostName.Text = null;
                        this.errorProvider.SetError(this.textBoxWlanHostName, "Could not set Host Name");
                    }
                }

                // Set DNS Servers if necessary
                success = true;
                // success was reset just above, so a failure in the DHCP or host name step cannot
                // mark the DNS fields. Both servers are required, and one alone counts as a
                // failure, as in the address case.
                if (this.textBoxWlanPrimaryDns.Text != null && this.textBoxWlanPrimaryDns.Text.Trim() != "" && this.textBoxWlanSecondaryDns.Text != null && this.textBoxWlanSecondaryDns.Text.Trim() != "")
                {
                    cmd = string.Format("AT*ANDNS={0},{1},1\r",
                                    this.textBoxWlanPrimaryDns.Text.Trim(),
                                    this.textBoxWlanSecondaryDns.Text.Trim());
                    success = this.spa.Write(stream, cmd, out response);
                }
                else if (
                    (this.textBoxWlanPrimaryDns.Text != null && this.textBoxWlanPrimaryDns.Text.Trim() != "") ||
                    (this.textBoxWlanSecondaryDns.Text != null && this.textBoxWlanSecondaryDns.Text.Trim() != "")
                    )
                {
                    success = false;
                }
                if (!success)
                {
                    this.textBoxWlanPrimaryDns.Text = null;
                    this.textBoxWlanSecondaryDns.Text = null;
                    this.errorProvider.SetError(this.textBoxWlanPrimaryDns, "Could not set Primary or Secondary DNS Server");
                }
            }
        }
        private void ReadWlanNetwork()
        {
            if (tabControlCmd.TabPages.Contains(tabPageWlanNetwork))
            {
                string response = null;
                string cmd = null;
                bool success = true;

                // Clearing first means a query that fails leaves its fields blank instead of
                // showing earlier values.
                this.ClearWlanNetwork();

                // Read current IP Mode & Address
                cmd = string.Format("AT*ANIP?\r");
                // Queries go to the serial field, not to a passed stream as in the write method.
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    string ipAddr = null;
                    string netmask = null;
                    string gateway = null;

                    string aux = null;
                    // The IP runs from "\r\n*ANIP:" to the next comma. The prefix is then extended
                    // by that value and a comma to find the netmask, and the gateway runs up to
                    // the closing "\r\nOK\r\n".
                    aux = "\r\n*ANIP:";
                    ipAddr = GetSubstring(response, aux, ",");
                    aux = aux + ipAddr + ",";
                    netmask = GetSubstring(response, aux, ",");
                    aux = aux + netmask + ",";
                    gateway = GetSubstring(response, aux, "\r\nOK\r\n");
                    this.textBoxWlanIpAddr.Text = ipAddr;
                    this.textBoxWlanNetmask.Text = netmask;
                    this.textBoxWlanGateway.Text = gateway;
                }

                // Read current DHCP Mode
                cmd = string.Format("AT*ANDHCP?\r");
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    // Digits are tested against the whole reply in the order 1, 0, 2. A reply
                    // containing 1 anywhere therefore selects client before the others are
                    // checked.
                    if (response.Contains("1"))
                    {
                        radioButtonWlanDhcpClient.Checked = true;
                    }
                    else if (response.Contains("0"))
                    {
                        radioButtonWlanDhcpDisable.Checked = true;
                    }
                    else if (response.Contains("2"))
                    {
                        radioButtonWlanDhcpServer.Checked = true;
                    }
                }

                // Get Host Name
                cmd = string.Format("AT*ANHN?\r");
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    // The host name is the text between the opening quote after *ANHN: and the
                    // closing quote before OK.
                    string hostName = GetSubstring(response, "\r\n*ANHN:\"", "\"\r\nOK\r\n");
                    this.textBoxWlanHostName.Text = hostName;
                }

                // Read current DNS Mode
                cmd = string.Format("AT*ANDNS?\r");
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    string dnsPrimary = null;
                    string dnsSecondary = null;

                    string aux = null;
                    aux = "\r\n*ANDNS:";
                    // The primary server runs to the comma and the secondary up to the closing OK,
                    // using the same prefix growing as the address reply.
                    dnsPrimary = GetSubstring(response, aux, ",");
                    aux = aux + dnsPrimary + ",";
                    dnsSecondary = GetSubstring(response, aux, "\r\nOK\r\n");
                    this.textBoxWlanPrimaryDns.Text = dnsPrimary;
                    this.textBoxWlanSecondaryDns.Text = dnsSecondary;
                }
            }
        }
        private void ClearWlanNetwork()
        {
            this.textBoxWlanIpAddr.Text = null;
            this.textBoxWlanNetmask.Text = null;
            this.textBoxWlanGateway.Text = null;
            this.textBoxWlanHostName.Text = null;
            this.textBoxWlanPrimaryDns.Text = null;
            this.textBoxWlanSecondaryDns.Text = null;

            // All three DHCP radio buttons are unchecked, so no mode is shown until a read checks
            // one.
            this.radioButtonWlanDhcpDisable.Checked = false;
            this.radioButtonWlanDhcpClient.Checked = false;
            this.radioButtonWlanDhcpServer.Checked = false;

            foreach (Control c in this.tabPageWlanNetwork.Controls)
            {
                ClearErrors(c);
            }
        }
        private void buttonWlanNetworkClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.ClearWlanNetwork();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        private void buttonWlanNetworkRead_Click(object sender, System.EventArgs e)
        {
			this.consoleDeactivate();
            try
            {
                this.ReadWlanNetwork();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
			this.consoleActivate();
        }
        private void buttonWlanNetworkWrite_Click(object sender, System.EventArgs e)
        {
			this.consoleDeactivate();
            try
            {
                this.WriteWlanNetwork(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
			this.consoleActivate();
        }
        #endregion
        #region WlanService
        private void WriteWlanService(Stream stream)
        {
            if (tabControlCmd.TabPages.Contains(tabPageWlanService))
            {
                string response = null;
                string cmd = null;
                bool success = true;

                foreach (Control c in this.tabPageWlanService.Controls)
                {
                    ClearErrors(c);
                }

                // A null port becomes empty text so the command still formats; with no port the
                // result is AT*AMTL=,1,1.
                if (this.textBoxWlanTcpListenerPort.Text == null)
                {
                    this.textBoxWlanTcpListenerPort.Text = "";
                }

                // Tcp Listener
                if (this.radioButtonWlanServiceTcpListenerEnable.Checked == true)
                {
                    // The layout is port, then 1 to enable or 0 to disable, then 1. The UDP
                    // receiver below uses the same layout with AT*AMUR.
                    cmd = string.Format("AT*AMTL={0},1,1\r", this.textBoxWlanTcpListenerPort.Text);
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanServiceTcpListenerEnable.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanServiceTcpListenerEnable, "Could not enable TCP Listener");
                    }
                }
                else if (this.radioButtonWlanServiceTcpListenerDisable.Checked == true)
                {
                    cmd = string.Format("AT*AMTL={0},0,1\r", this.textBoxWlanTcpListenerPort.Text);
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanServiceTcpListenerDisable.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanServiceTcpListenerDisable, "Could not disable TCP Listener");
                    }
                }

                if (this.textBoxWlanUdpReceiverPort.Text == null)
                {
                    this.textBoxWlanUdpReceiverPort.Text = "";
                }
                // UDP Receiver
                if (this.radioButtonWlanUdpReceiverEnable.Checked == true)
                {
                    cmd = string.Format("AT*AMUR={0},1,1\r", this.textBoxWlanUdpReceiverPort.Text);
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanUdpReceiverEnable.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanUdpReceiverEnable, "Could not enable UDP Receiver");
                        // This is the only early return. Nothing follows the UDP step, so the
                        // method ends here in either case.
                        return;
                    }
                }
                else if (this.radioButtonWlanUdpReceiverDisable.Checked == true)
                {
                    cmd = string.Format("AT*AMUR={0},0,1\r", this.textBoxWlanUdpReceiverPort.Text);
                    success = this.spa.Write(stream, cmd, out response);
                    if (!success)
                    {
                        this.radioButtonWlanUdpReceiverDisable.Checked = false;
                        this.errorProvider.SetError(this.radioButtonWlanUdpReceiverDisable, "Could not disable UDP Receiver");
                    }
                }
            }
        }
        private void ReadWlanService()
        {
            if (tabControlCmd.TabPages.Contains(tabPageWlanService))
            {
                string response = null;
                string cmd = null;
                bool success = true;

                // Clears the tab first, so a failed query leaves its radio buttons unchecked and
                // its port blank.
                this.ClearWlanService();

                // Read Tcp Listener
                cmd = string.Format("AT*AMTL?\r");
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    string aux = null;
                    // After "\r\n*AMTL:" the reply holds the port, a comma, and the state up to
                    // OK. State 1 checks enable and 0 checks disable; anything else leaves both
                    // unchecked, but the port is still shown.
                    aux = "\r\n*AMTL:";
                    string port = GetSubstring(response, aux, ",");
                    aux = aux + port + ",";
                    string currentValue = GetSubstring(response, aux, "\r\nOK\r\n");
                    if (currentValue != null && currentValue.Trim() == "1")
                    {
                        this.radioButtonWlanServiceTcpListenerEnable.Checked = true;
                    }
                    else if (currentValue != null && currentValue.Trim() == "0")
                    {
                        this.radioButtonWlanServiceTcpListenerDisable.Checked = true;
                    }
                    this.textBoxWlanTcpListenerPort.Text = port;
                }

                // Read UDP Receiver
                cmd = string.Format("AT*AMUR?\r");
                success = this.spa.Write(serial, cmd, out response);
                if (success)
                {
                    string aux = null;
                    // Parsed the same way as the TCP listener reply, with the *AMUR prefix.
                    aux = "\r\n*AMUR:";
                    string port = GetSubstring(response, aux, ",");
                    aux = aux + port + ",";
                    string currentValue = GetSubstring(response, aux, "\r\nOK\r\n");
                    if (currentValue != null && currentValue.Trim() == "1")
                    {
                        this.radioButtonWlanUdpReceiverEnable.Checked = true;
                    }
                    else if (currentValue != null && currentValue.Trim() == "0")
                    {
                        this.radioButtonWlanUdpReceiverDisable.Checked = true;
                    }
                    this.textBoxWlanUdpReceiverPort.Text = port;
                }
            }
        }
        private void ClearWlanService()
        {
            this.radioButtonWlanServiceTcpListenerDisable.Checked = false;
            this.radioButtonWlanServiceTcpListenerEnable.Checked = false;
            this.textBoxWlanTcpListenerPort.Text = null;

            this.radioButtonWlanUdpReceiverDisable.Checked = false;
            this.radioButtonWlanUdpReceiverEnable.Checked = false;
            this.textBoxWlanUdpReceiverPort.Text = null;

            foreach (Control c in this.tabPageWlanService.Controls)
            {
                ClearErrors(c);
            }
        }
        private void buttonWlanServiceClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.ClearWlanService();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
        }
        private void buttonWlanServiceRead_Click(object sender, System.EventArgs e)
        {
			this.consoleDeactivate();
            try
            {
                this.ReadWlanService();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
			this.consoleActivate();
        }
        private void buttonWlanServiceWrite_Click(object sender, System.EventArgs e)
        {
			this.consoleDeactivate();
            try
            {
                this.WriteWlanService(serial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "ERROR");
            }
			this.consoleActivate();
        }
        #endregion
		#region IO

		// Write methods ------------------------------------------------------------------------------
		// Write Io
		private void WriteIo(Stream stream)
		{
			// Skipped when the IO tab is not among the tab control's pages.
			if (tabControlCmd.TabPages.Contains(tabPageIo))
			{
				string response = null;
				string cmd = null;
				bool success = true;

				foreach (Control c in this.tabPageIo.Controls)
				{
					ClearErrors(c);
				}

				// Transform current pin configuration in bits representation
				if (this.textBoxIoFilter !=null && this.textBoxIoFilter.Text !="" && this.textBoxIoPoll != null && this.textBoxIoPoll.Text != "")
				{
					// The command is built only when poll and filter are both filled; otherwise
					// nothing is sent and no error is shown. Each used pin i sets bit i in outMask
					// when marked out, and also in outValueMask when high, or sets bit i in inMask
					// otherwise. For example, pin 0 out high, pin 1 in and pin 2 out low give
					// inMask 2, outMask 5, outValueMask 1.
					int inMask=0;
					int outMask=0;
					int outValueMask=0;
					for (int i=0;i<this.checkBoxIoPin.Length;i++)
					{
						if (this.checkBoxIoPin[i].Checked)
						{
							if (this.checkBoxIoOut[i].Checked)
							{
								outMask=outMask | (1<<i);
								if (this.checkBoxIoHigh[i].Checked)
								{
									outValueMask = outValueMask | (1<<i);
								}
							}
							else
							{
								inMask = inMask | (1<<i);
							}
						}
					}

					// Get Node Id
					if (this.textBoxIoNode.Text ==null || this.textBoxIoNode.Text.Trim()=="")
					{
						// An empty node box is filled with 0 before sending, so the form also
						// shows the value sent.
						this.textBoxIoNode.Text = "0";
					}

					// Get Peer Id
					string peerId = null;
					success = GetFirstInt(this.comboBoxIoPeer.Text, out peerId);
					if (!success)
					{
						// When GetFirstInt returns false, -1 is sent as the peer. The wakeup
						// threshold below uses the same fallback.
						peerId="-1";
					}

					// Get Wakeup Threshold
					string wakeupThreshold = null;
					success = GetFirstInt(this.comboBoxIoWakeup.Text, out wakeupThreshold);
					if (!success)
					{
						wakeupThreshold="-1";
					}

					// Save Current Parameters					
					cmd = string.Format("AT*AMIO={0},{1},{2},{3},{4},{5},{6},{7},1\r",inMask,outMask,outValueMask,this.textBoxIoPoll.Text.Trim(),this.textBoxIoFilter.Text.Trim(),this.textBoxIoNode.Text.Trim(),peerId,wakeupThreshold);
					// The field order is in mask, out mask, out value mask, poll, filter, node,
					// peer, wakeup, which is the order ReadIo parses.
					success = this.spa.Write(stream, cmd, out response);
					if (! success)
					{
						// An IO write failure is marked on the poll box, as a single mark for the
						// whole command.
						this.errorProvider.SetError(this.textBoxIoPoll, "Could not configure IO");
					}
				}
			}
		}
		// Read Io
		private void ReadIo()
		{
			if (tabControlCmd.TabPages.Contains(tabPageIo))
			{
				string response = null;
				string cmd = null;
				bool success = true;

				// Clears all pin rows and fields first, so only bits present in the reply turn
				// pins on.
				this.ClearIo();

				cmd = string.Format("AT*AMIO?\r");
				success = this.spa.Write(serial, cmd, out response);
				if (success)
				{
					int inMask=0;
					int outMask=0;
					int outValueMask=0;
					string inMaskText=null;
					string outMaskText=null;
					string outValueMaskText=null;
					string poll=null;
					string filter=null;
					string peer = null;
					string node = null;
					string wakeup=null;

					try
					{
						string aux = null;
						aux = "\r\n*AMIO:";
						// The reply is tried first with a leading "\r\n" and then with the bare
						// *AMIO: prefix if that gives nothing. The chosen prefix then grows by
						// each field in turn, and wakeup ends at the first line break after the
						// peer.
						inMaskText = GetSubstring(response, aux, ",");
						if (inMaskText == null || inMaskText == "")
						{
							aux = "*AMIO:";
							inMaskText = GetSubstring(response, aux, ",");
						}
						aux = aux + inMaskText + ",";
						outMaskText = GetSubstring(response, aux, ",");
						aux = aux + outMaskText + ",";
						outValueMaskText = GetSubstring(response, aux, ",");
						aux = aux + outValueMaskText + ",";
						poll = GetSubstring(response, aux, ",");
						aux = aux + poll + ",";
						filter = GetSubstring(response, aux, ",");
						aux = aux + filter + ",";
						node = GetSubstring(response, aux, ",");
						aux = aux + node + ",";
						peer = GetSubstring(response, aux, ",");
						aux = aux + peer + ",";
                        wakeup = GetSubstring(response, aux, "\r\n");

						// The masks are parsed only after every field is read. Any exception in
						// the block is swallowed, so a mask not yet parsed stays 0 and its pins
						// stay unused.
						inMask = Int32.Parse(inMaskText);
						outMask = Int32.Parse(outMaskText);
						outValueMask = Int32.Parse(outValueMaskText);
					}
					catch
					{
					}
				
					// Update pins configuration with bits representation
					for (int i=0;i<this.checkBoxIoPin.Length;i++)
					{
						// A bit in inMask wins over outMask for the same pin. With inMask 2,
						// outMask 5 and outValueMask 1, pin 0 shows Out [1], pin 1 In and pin 2
						// Out [0].
						if ((inMask & (1<<i)) != 0)
						{
							this.checkBoxIoPin[i].Checked = true;
							this.labelIoPin[i].Text = "In";
						}
						else if ((outMask & (1<<i))!= 0)
						{
							this.checkBoxIoPin[i].Checked = true;
							this.checkBoxIoOut[i].Checked = true;
							if ((outValueMask & (1<<i))!= 0)
							{
								checkBoxIoHigh[i].Checked = true;
								this.labelIoPin[i].Text = "Out [1]";
							}
							else
							{
								this.labelIoPin[i].Text = "Out [0]";
							}
						}
					}

					// Save remaining parameters
					this.textBoxIoFilter.Text = filter;
					// The text fields get whatever was parsed, which is null for every field after
					// a parse failure.
					this.textBoxIoPoll.Text = poll;
					this.textBoxIoNode.Text = node;
					this.comboBoxIoPeer.Text = peer;
					this.comboBoxIoWakeup.Text = wakeup;
				}
			}
		}

		// Clear Io Configurations
		private void ClearIo()
		{
			// Resets every pin row to unused, also unchecking its direction and level boxes.
			for (int i=0;i<this.checkBoxIoPin.Length;i++)
			{
				this.checkBoxIoPin[i].Checked=false;
				this.checkBoxIoOut[i].Checked=false;
				this.checkBoxIoHigh[i].Checked=false;
				this.labelIoPin[i].Text="Not Used";
			}
			this.textBoxIoFilter.Text=null;
			this.textBoxIoPoll.Text=null;
			this.textBoxIoNode.Text=null;
			this.comboBoxIoPeer.Text=null;
			this.comboBoxIoWakeup.Text=null;
	
			foreach (Control c in this.tabPageIo.Controls)
			{
				ClearErrors(c);
			}
		}
		// Evento Clear
		private void buttonIoClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Clear needs no console bracket because it only touches form controls.
				this.ClearIo();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
		}
		// Evento Read
		private void buttonIoRead_Click(object sender, System.EventArgs e)
		{
			this.consoleDeactivate();
			try
			{
                this.ReadIo();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
			this.consoleActivate();
		}
		// Evento Write
		private void buttonIoWrite_Click(object sender, System.EventArgs e)
		{
			this.consoleDeactivate();
			try
			{
                this.WriteIo(serial);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(),"ERROR");
			}
			this.consoleActivate();
		}


		// CheckBox Events ----------------------------------------------------------------------------
		private void checkBoxIoPin_CheckedChanged(object sender, System.EventArgs e)
		{
			// Retrieve element position
			int pos = -1;
			// Finds the row by comparing the sender with each box in the array. The sender must be
			// one of them, because otherwise pos stays -1 and the indexing below fails.
			for (int i=0;i<this.checkBoxIoPin.Length && pos == -1;i++)
			{
				if (((CheckBox)sender) == this.checkBoxIoPin[i])
				{
					pos = i;
				}
			}

			// Check if Pin is used
			if (this.checkBoxIoPin[pos].Checked)
			{
				// A used pin enables its direction box, and enables its level box only when it is
				// an output. The label shows In, Out [0] or Out [1]; an unused pin disables both
				// boxes and shows Not Used.
				this.checkBoxIoOut[pos].Enabled = true;
				if (this.checkBoxIoOut[pos].Checked)
				{
					this.checkBoxIoHigh[pos].Enabled = true;
					if (this.checkBoxIoHigh[pos].Checked)
					{
						this.labelIoPin[pos].Text="Out [1]";
					}
					else
					{
						this.labelIoPin[pos].Text="Out [0]";
					}
				}
				else
				{
					this.checkBoxIoHigh[pos].Enabled = false;
					this.labelIoPin[pos].Text="In";
				}
			}
			else
			{
				this.checkBoxIoOut[pos].Enabled = false;
				this.checkBoxIoHigh[pos].Enabled = false;
				this.labelIoPin[pos].Text="Not Used";
			}

		}

		private void checkBoxIoOut_CheckedChanged(object sender, System.EventArgs e)
		{
			// Retrieve element position
			int pos = -1;
			// Finds the row the same way as the pin handler, so the sender must be in
			// checkBoxIoOut.
			for (int i=0;i<this.checkBoxIoOut.Length && pos == -1;i++)
			{
				if (((CheckBox)sender) == this.checkBoxIoOut[i])
				{
					pos = i;
				}
			}

			// Check if Pin is an output
			if (this.checkBoxIoOut[pos].Checked)
			{
				// Enables the level box only for outputs and relabels the row. It does not check
				// whether the pin is marked used.
				this.checkBoxIoHigh[pos].Enabled = true;
				if (this.checkBoxIoHigh[pos].Checked)
				{
					this.labelIoPin[pos].Text="Out [1]";
				}
				else
				{
					this.labelIoPin[pos].Text="Out [0]";
				}
			}
			else
			{
				this.checkBoxIoHigh[pos].Enabled = false;
				this.labelIoPin[pos].Text="In";
			}
		}

		private void checkBoxIoHigh_CheckedChanged(object sender, System.EventArgs e)
		{
			// Retrieve element position
			int pos = -1;
			for (int i=0;i<this.checkBoxIoHigh.Length && pos == -1;i++)
			{
				if (((CheckBox)sender) == this.checkBoxIoHigh[i])
				{
					pos = i;
				}
			}

			// Check if Pin is an output
			if (this.checkBoxIoHigh[pos].Checked)
			{
				// A level change only rewrites the label between Out [1] and Out [0]. It does not
				// check the direction box.
				this.labelIoPin[pos].Text="Out [1]";
			}
			else
			{
				this.labelIoPin[pos].Text="Out [0]";
			}
		}

		private void buttonIoMirror_Click(object sender, System.EventArgs e)
		{
			// Flips the direction of each used pin, turning inputs into outputs and outputs into
			// inputs. Unused pins are left alone, and levels keep their checked state.
			for (int i=0;i<this.checkBoxIoPin.Length;i++)
			{
				if (this.checkBoxIoPin[i].Checked)
				{
					if (this.checkBoxIoOut[i].Checked)
					{
						this.checkBoxIoOut[i].Checked=false;
					}
					else
					{
						this.checkBoxIoOut[i].Checked=true;
					}
				}
			}
		}

		private void comboBoxIoPeer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void comboBoxIoWakeup_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}
		#endregion IO
	}
}
