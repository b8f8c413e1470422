 /*
  * Runs the Server and Client tabs of the form, moving settings between the controls and the
  * adapter through AT commands sent with spa.Write and reading values back out of the replies with
  * GetSubstring. Read methods first call the matching Clear method, then query the adapter one
  * setting at a time and tick controls to match. WriteClient works the other way: it sends what
  * the controls show and, when a command fails, unticks or empties the control and sets an error
  * on it. The ServiceName and remotePeer arrays hold per-profile and per-peer data that the combo
  * box handlers copy into the text boxes and check boxes. Button handlers wrap each operation
  * between consoleDeactivate and consoleActivate and show any exception in a message box.
  */
 using System;
 using System.Windows.Forms;
 using System.IO;
 using Microsoft.Win32;

namespace Serial_Port_Adapter_Toolbox
{
   public partial class FormMain : System.Windows.Forms.Form
   {
      /// <summary>
      /// Refreshes the Server tab from the adapter, and does nothing if that tab has been removed
      /// from tabControlCmd. Each query stands alone: a failed Write only leaves that group blank,
      /// as ClearServer already emptied it, and the next query still runs.
      /// </summary>
      private void ReadServer()
      {
         if (tabControlCmd.TabPages.Contains(tabPageServer))
         {
            string rsp   = null;
            string atCmd = null;
            bool   retVal= true;
            string str   = null;
            string substr= null;
            
            // Clearing first means that a setting whose reply matches none of the known codes ends
            // up with no control ticked rather than keeping its old state.
            ClearServer();
            
            // Read Additional SPs
            atCmd  = String.Format("AT*ADDSP?\r");
            retVal = spa.Write(serial, atCmd, out rsp);
            if(retVal)
            {
               // The profile code is taken from between the *ADDSP: prefix and the closing OK,
               // then trimmed so that a reply such as " 6" still matches "6".
               substr = GetSubstring(rsp, "\r\n*ADDSP:", "\r\nOK\r\n").Trim();
               if(substr.Equals("0"))
                  checkBoxServerProfileSpp.Checked = true;
               else if(substr.Equals("1"))
                  checkBoxServerProfileDun.Checked = true;
               if(substr.Equals("4"))
                  checkBoxServerProfileFtp.Checked = true;
               if(substr.Equals("5"))
                  checkBoxServerProfileOpp.Checked = true;
               else if(substr.Equals("3"))
               {
                  // Code 3 ticks both SPP and DUN, since single profiles use 0 and 1; codes 6 and
                  // 7 below likewise pair SPP with FTP or OPP.
                  checkBoxServerProfileSpp.Checked = true;
                  checkBoxServerProfileDun.Checked = true;
               }
               else if(substr.Equals("6"))
               {
                  checkBoxServerProfileSpp.Checked = true;
                  checkBoxServerProfileFtp.Checked = true;
               }
               else if(substr.Equals("7"))
               {
                  checkBoxServerProfileSpp.Checked = true;
                  checkBoxServerProfileOpp.Checked = true;
               }
               else if(substr.Equals("255"))
                  checkBoxServerProfileNone.Checked = true;
            }
            
            //Read Service Names
            if(groupBoxServerServiceName.Enabled == true)
            {
               // Stays -1 unless at least one service name is read, so the profile combo is left
               // with nothing selected when no profile is ticked.
               int lastProfile = -1;
               
               // Slots 0 to 3 of ServiceName are SPP, DUN, FTP and OPP, and the switch maps each
               // to its profile code. The loop counts down, so lastProfile ends at the lowest slot
               // that was read; for example, with SPP and FTP ticked it reads slot 2 and then slot
               // 0 and ends at 0.
               for(int i=3; i>=0; i--)
               {
                  int profile = -1;
                  
                  // The slot is cleared even when its profile is not ticked, so names from an
                  // earlier read never survive.
                  ServiceName[i] = null;
                  
                  switch(i)
                  {
                     case 0:
                       if(checkBoxServerProfileSpp.Checked == true)
                          profile = 0; // SPP
                       break;
                       
                     case 1:
                       if(checkBoxServerProfileDun.Checked == true)
                          profile = 1; // DUN
                       break;
                       
                     case 2:
                       if(checkBoxServerProfileFtp.Checked == true)
                          profile = 4; // FTP
                       break;

                     case 3:
                       if(checkBoxServerProfileOpp.Checked == true)
                          profile = 5; // OPP
                       break;
                  }
                  
                  if(profile != -1)
                  {
                     atCmd  = String.Format("AT*ADRSN={0}\r", profile);
                     retVal = spa.Write(serial, atCmd, out rsp);
                     if(retVal)
                     {
                        str    = "\r\n*ADRSN:\"";
                        // The service name is the text after the opening quote of *ADRSN:, up to
                        // the next quote.
                        substr = GetSubstring(rsp, str, "\"");
                        ServiceName[i] = substr;
                        lastProfile = i;
                     }
                  }
               }
               
               // Assumes the combo items follow the same order as the ServiceName slots; setting
               // the index to -1 leaves the combo empty.
               comboBoxServiceNameProfile.SelectedIndex = lastProfile;
               if(lastProfile != -1)
                  textBoxServiceName.Text = ServiceName[lastProfile];
               else
                  textBoxServiceName.Text = null;
            }
            
            // Read Master Slave Policy
            atCmd  = String.Format("AT*AGMSP?\r");
            retVal = spa.Write(serial, atCmd, out rsp);
            if(retVal)
            {
               substr = GetSubstring(rsp, "\r\n*AGMSP:", "\r\nOK\r\n").Trim();
               if(substr.Equals("0"))
                  radioButtonMasterSlavePolicyMaster.Checked = true;
               else if(substr.Equals("1"))
                  radioButtonMasterSlavePolicyNone.Checked = true;
            }

            // Read Server Multidrop
            atCmd  = String.Format("AT*ADWM?\r");
            retVal = spa.Write(serial, atCmd, out rsp);
            if(retVal)
            {
               // Only the first field of the *ADWM: reply, before the comma, is read here; 0 means
               // disabled and 1 enabled.
               substr = GetSubstring(rsp, "\r\n*ADWM:", ",").Trim();
               if(substr.Equals("0"))
                  radioButtonServerMultidropDisable.Checked = true;
               else if(substr.Equals("1"))
                  radioButtonServerMultidropEnable.Checked = true;
            }
         }
      }
      
      /// <summary>
      /// Resets the Server tab controls and the cached service names. ReadServer calls it before
      /// every read, and the Clear button calls it directly.
      /// </summary>
      private void ClearServer()
      {
         radioButtonMasterSlavePolicyMaster.Checked = false;
         radioButtonMasterSlavePolicyNone.Checked   = false;
         checkBoxServerProfileNone.Checked          = false;
         checkBoxServerProfileSpp.Checked           = false;
         checkBoxServerProfileDun.Checked           = false;
         checkBoxServerProfileFtp.Checked           = false;
         checkBoxServerProfileOpp.Checked           = false;
         radioButtonServerMultidropDisable.Checked  = false;
         radioButtonServerMultidropEnable.Checked   = false;
         comboBoxServiceNameProfile.Text            = null;
         textBoxServiceName.Text                    = null;

         for(int i=0; i<ServiceName.Length; i++)
            ServiceName[i] = null;

         // Clears the error marks on each direct child of the Server tab, so errors from an
         // earlier write do not outlive a read.
         foreach (Control ctrl in tabPageServer.Controls)
         {
            ClearErrors(ctrl);
         }

      }
      
      /// <summary>
      /// Ticking None unticks SPP and DUN, and the two handlers below untick None again, so None
      /// and those profiles are never ticked together.
      /// </summary>
      private void checkBoxServerProfileNone_CheckedChanged(object sender, System.EventArgs e)
      {
         if(checkBoxServerProfileNone.Checked)
         {
            checkBoxServerProfileSpp.Checked = false;
            checkBoxServerProfileDun.Checked = false;
         }         
      }

      private void checkBoxServerProfileSpp_CheckedChanged(object sender, System.EventArgs e)
      {
         if(checkBoxServerProfileSpp.Checked)
            checkBoxServerProfileNone.Checked = false;         
      }

      private void checkBoxServerProfileDun_CheckedChanged(object sender, System.EventArgs e)
      {
         if(checkBoxServerProfileDun.Checked)
            checkBoxServerProfileNone.Checked = false;         
      }

      /// <summary>
      /// consoleActivate runs after the catch, so the console is re-enabled even when WriteServer
      /// throws.
      /// </summary>
      private void buttonServerWrite_Click(object sender, System.EventArgs e)
      {
         consoleDeactivate();
         try
         {
            WriteServer(serial);
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }            
         consoleActivate();
      }

      private void buttonServerRead_Click(object sender, System.EventArgs e)
      {
         consoleDeactivate();
         try
         {
            ReadServer();
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         consoleActivate();
      }

      private void buttonServerClear_Click(object sender, System.EventArgs e)
      {
         ClearServer();
      }

      /// <summary>
      /// ReadServer and ReadClient both query AT*ADWM?, so the server and client multidrop buttons
      /// show one setting. Enabling it here unticks the client Disable button so the two tabs
      /// cannot disagree; the other three multidrop handlers do the same.
      /// </summary>
      private void radioButtonServerMultidropEnable_CheckedChanged(object sender, System.EventArgs e)
      {
         if(radioButtonServerMultidropEnable.Checked == true)
            radioButtonClientMultidropDisable.Checked = false;
      }

      private void radioButtonServerMultidropDisable_CheckedChanged(object sender, System.EventArgs e)
      {
         if(radioButtonServerMultidropDisable.Checked == true)
            radioButtonClientMultidropEnable.Checked = false;
      }

      /// <summary>
      /// An index of -1, as set when no names were read, throws out of range, and the empty catch
      /// simply leaves the text box unchanged.
      /// </summary>
      private void comboBoxServiceNameProfile_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         try
         {
            textBoxServiceName.Text = ServiceName[comboBoxServiceNameProfile.SelectedIndex];
         }
         catch
         {
         }
      }

      /// <summary>
      /// Sends the Client tab settings to the stream in a fixed order: multidrop, client profile,
      /// number of remote peers, then the whole remote peer list. Each step runs even when an
      /// earlier one failed; only the peer list stops at its first failure.
      /// </summary>
      private void WriteClient(Stream stream)
      {
         if (tabControlCmd.TabPages.Contains(tabPageClient))
         {
            string rsp      = null;
            string atCmd    = null;
            bool   retVal   = true;
            string strCon   = null;
            string strPeer  = null;
            int    nPeerId  = -1;
            int    connscheme;
            int    updateOnIncoming;

            // Old error marks are removed first, so after the write only the steps that failed in
            // this call are marked.
            foreach (Control ctrl in tabPageClient.Controls)
            {
               ClearErrors(ctrl);
            }

            //Wireless Multidrop
            if(radioButtonClientMultidropEnable.Checked)
            {
               // Enable Wireless Multidrop
               atCmd = String.Format("AT*ADWM=1,0,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientMultidropEnable.Checked = false;
                  errorProvider.SetError(radioButtonClientMultidropEnable,
                     "Could not enable wireless multidrop");
               }
            }
            else if(radioButtonClientMultidropDisable.Checked)
            {
               // Disable Wireless Multidrop
               atCmd = String.Format("AT*ADWM=0,0,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientMultidropDisable.Checked = false;
                  errorProvider.SetError(radioButtonClientMultidropDisable, 
                     "Could not disable wireless multidrop");
               }
            }

            // Client Profile
            if(radioButtonClientProfileNone.Checked)
            {
               // Only the first ticked profile button, in the order None, SPP, DUN, FTP, OPP, is
               // sent, and a failure unticks that button so the form no longer shows a setting the
               // adapter did not accept.
               atCmd  = String.Format("AT*ADDCP=255,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientProfileNone.Checked = false;
                  errorProvider.SetError(radioButtonClientProfileNone, 
                                    "Could not set No Client Profile");
               }
            }
            else if(radioButtonClientProfileSpp.Checked)
            {
               atCmd  = String.Format("AT*ADDCP=0,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientProfileSpp.Checked = false;
                  errorProvider.SetError(radioButtonClientProfileSpp, 
                                    "Could not set SPP Client Profile");
               }
            }
            else if(radioButtonClientProfileDun.Checked)
            {
               atCmd  = String.Format("AT*ADDCP=1,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientProfileDun.Checked = false;
                  errorProvider.SetError(radioButtonClientProfileDun, 
                                    "Could not set DUN Client Profile");
               }
            }
            else if(radioButtonClientProfileFtp.Checked)
            {
               atCmd  = String.Format("AT*ADDCP=4,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientProfileFtp.Checked = false;
                  errorProvider.SetError(radioButtonClientProfileFtp, 
                                    "Could not set FTP Client Profile");
               }
            }            
            else if(radioButtonClientProfileOpp.Checked)
            {
               atCmd  = String.Format("AT*ADDCP=5,1\r");
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  radioButtonClientProfileOpp.Checked = false;
                  errorProvider.SetError(radioButtonClientProfileOpp, 
                                    "Could not set OPP Client Profile");
               }
            }            
            
            // Number of Remote Peers
            strPeer = comboBoxClientNoRemotePeers.Text;
            // The combo text is put into the command exactly as typed; an empty box skips the
            // command and leaves the adapter's count as it is.
            if((strPeer != null) && (strPeer != ""))
            {
               atCmd  = String.Format("AT*ADNRP={0},1\r", strPeer);
               retVal = spa.Write(stream, atCmd, out rsp);
               if(!retVal)
               {
                  comboBoxClientNoRemotePeers.Text = "";
                  errorProvider.SetError(comboBoxClientNoRemotePeers, 
                                    "Could not set Number of remote peers");
               }
            }            

            // Set the default remote peer
            strPeer = comboBoxClientPeerId.Text;
            // When the peer id does not parse, nPeerId stays -1 and the range check below skips
            // storing the form fields, but the stored peer list is still written.
            try
            {
               nPeerId = int.Parse( strPeer );
            }
            catch
            {
            }
            if((nPeerId >= 0) && (nPeerId < remotePeer.Length))
            {
               // Each connect option ticked adds one bit. For example, Connect On Data (1) plus
               // Connect To Name (8) gives 9, which is stored as the text "9" and split back into
               // ticks by comboBoxClientPeerId_SelectedIndexChanged.
               connscheme = 0;
               if(checkBoxClientConnectOnData.Checked)
                  connscheme |= 1;
               if(checkBoxClientAlwaysConnected.Checked)
                  connscheme |= 2;
               if(checkBoxClientExternalConnect.Checked)
                  connscheme |= 4;
               if(checkBoxClientConnectToName.Checked)
                  connscheme |= 8;
               // Bit 16 is added only while its check box is enabled, the same rule the peer id
               // handler uses when reading it back.
               if(checkBoxClientSelectPeerOnName.Enabled == true)
               {
                  if(checkBoxClientSelectPeerOnName.Checked)
                     connscheme |= 16; 
               }
               if(checkBoxClientConnectToNamePermanent.Checked)
                  connscheme |= 32;
               if(checkBoxClientEasyConnect.Checked)
                  connscheme |= 64;
               if(checkBoxClientConnectToServiceName.Checked)
                  connscheme |= 128;
               updateOnIncoming = 0;
               if(checkBoxUpdateIncoming.Checked)
                  updateOnIncoming = 1;  
               if(textBoxClientBdAddr.Text == null)
                  textBoxClientBdAddr.Text = "";
               if(textBoxClientName.Text == null)
                  textBoxClientName.Text = "";

               // Only this peer's entry in remotePeer is updated from the form; entries for other
               // ids keep what was read or entered earlier.
               remotePeer[nPeerId].bdAddress       = textBoxClientBdAddr.Text;
               remotePeer[nPeerId].connectScheme   = connscheme.ToString();
               remotePeer[nPeerId].updateOnIncoming= updateOnIncoming.ToString();
               remotePeer[nPeerId].name            = textBoxClientName.Text;
            }
            
            // Update the remote peer list
            retVal = true;
            // Writes every peer entry that has at least one non-empty field and skips fully empty
            // ones. The retVal test ends the loop at the first failed write, so entries after it
            // are not sent.
            for(int i=0; (i<remotePeer.Length) && (retVal!=false); i++)
            {
               if( ((remotePeer[i].bdAddress != null) && (remotePeer[i].bdAddress != "")) ||
                   ((remotePeer[i].connectScheme != null) && (remotePeer[i].connectScheme != "")) ||
                   ((remotePeer[i].updateOnIncoming != null) && (remotePeer[i].updateOnIncoming != "")) ||
                   ((remotePeer[i].name != null) && (remotePeer[i].name != ""))               
                 )

               {
                  // The name is wrapped in quotes, and a null field is formatted as empty text,
                  // leaving an empty value between its commas.
                  atCmd = String.Format("AT*ADWDRP={0},{1},{2},{3},{4},1\r", 
                                       i, 
                                       remotePeer[i].bdAddress, 
                                       remotePeer[i].connectScheme, 
                                       remotePeer[i].updateOnIncoming,
                                       "\"" + remotePeer[i].name + "\""
                                      );
                  retVal = spa.Write(stream, atCmd, out rsp);
                  if(!retVal)
                  {
                     // On failure the entry is erased and the peer fields on the form are emptied,
                     // whichever peer the form was showing, and the error is put on the peer id
                     // combo.
                     remotePeer[i].bdAddress    = null;
                     remotePeer[i].connectScheme   = null;
                     remotePeer[i].updateOnIncoming= null;
                     remotePeer[i].name            = null;
                     comboBoxClientPeerId.Text     = null;
                     checkBoxClientConnectOnData.Checked = false;
                     checkBoxClientAlwaysConnected.Checked = false;
                     checkBoxClientExternalConnect.Checked = false;
                     checkBoxClientConnectToName.Checked = false;
                     checkBoxClientConnectToNamePermanent.Checked = false;
                     checkBoxClientEasyConnect.Checked = false;
                     checkBoxClientSelectPeerOnName.Checked = false;
                     checkBoxClientConnectToServiceName.Checked = false;
                     checkBoxUpdateIncoming.Checked      = false;
                     textBoxClientBdAddr.Text            = null;
                     textBoxClientName.Text              = null;
                     errorProvider.SetError(comboBoxClientPeerId, "Could not set Default Remote Peer");
                  }
               }
            }                                             
         }
      }
      
      /// <summary>
      /// Refreshes the Client tab from the adapter, and does nothing when that tab is not present.
      /// Profile and multidrop are queried only while their group boxes are enabled.
      /// </summary>
      private void ReadClient()
      {
         if (tabControlCmd.TabPages.Contains(tabPageClient))
         {
            string rsp   = null;
            string atCmd = null;
            bool   retVal= true;
            string str   = null;
            string substr= null;
            string id    = null;
            
            // save id and clear everything before read
            id = comboBoxClientPeerId.Text;
            // ClearClient also empties the peer id combo, so its text is saved first and put back
            // afterwards.
            ClearClient();
            comboBoxClientPeerId.Text = id;
            
            // Read Client Profile
            if(groupBoxClientProfile.Enabled == true)
            {
               atCmd  = String.Format("AT*ADDCP?\r");
               retVal = spa.Write(serial, atCmd, out rsp);
               if(retVal)
               {
                  // Codes 0, 1, 4, 5 and 255 select SPP, DUN, FTP, OPP and None, the same codes
                  // WriteClient sends with AT*ADDCP.
                  substr = GetSubstring(rsp, "\r\n*ADDCP:", "\r\nOK\r\n").Trim();
                  if(substr.Equals("0"))
                     radioButtonClientProfileSpp.Checked = true;
                  else if(substr.Equals("1"))
                     radioButtonClientProfileDun.Checked = true;
                  else if(substr.Equals("4"))
                     radioButtonClientProfileFtp.Checked = true;
                  else if(substr.Equals("5"))
                     radioButtonClientProfileOpp.Checked = true;
                  else if(substr.Equals("255"))
                     radioButtonClientProfileNone.Checked = true;
               }
            }

            // Read Number of Remote Peers
            atCmd  = String.Format("AT*ADNRP?\r");
            retVal = spa.Write(serial, atCmd, out rsp);
            if(retVal)
            {
               substr = GetSubstring(rsp, "\r\n*ADNRP:", "\r\nOK\r\n").Trim();
               comboBoxClientNoRemotePeers.Text = substr;
               // A reply that is not a number counts as zero peers. If the query itself fails,
               // nRemotePeers keeps the 0 set by ClearClient, and no peer list is read.
               try
               {
                  nRemotePeers = int.Parse(substr);
               }
               catch
               {
                  nRemotePeers = 0;
               }
            }

            // Read the Remote Peer List
            if(nRemotePeers > 0)
            {
               // Reads at most as many peers as remotePeer can hold, even when the adapter reports
               // more.
               for(int i=0; (i<nRemotePeers) && (i<remotePeer.Length); i++)
               {
                  atCmd  = String.Format("AT*ADRDRP={0}\r", i);
                  retVal = spa.Write(serial, atCmd, out rsp);

                  if(retVal)
                  {
                     // The bd address may be quoted or bare. The quoted form is tried first; when
                     // it yields nothing, the bare form, which ends at the first comma, is parsed
                     // instead.
                     str    = "\r\n*ADRDRP:\"";
                     substr = GetSubstring(rsp, str, "\"");      
                     //Name exists ?
                     if((substr!=null) && (substr != ""))
                     {
                        // str grows into the reply text up to the end of the field just read, so
                        // each later field is searched after it. For the reply
                        // "\r\n*ADRDRP:AB,3,1,\"x\"" this gives address AB, connect scheme 3,
                        // update-on-incoming 1 and name x.
                        str += substr + "\",";
                     }
                     else
                     {
                        str = "\r\n*ADRDRP:";
                        substr = GetSubstring(rsp, str, ",");
                        str  += substr + ",";
                     }
                     
                     remotePeer[i].bdAddress = substr;
                     substr = GetSubstring(rsp, str, ",");
                     remotePeer[i].connectScheme = substr;
                     str+=substr+",";
                     substr = GetSubstring(rsp, str, ",");
                     remotePeer[i].updateOnIncoming = substr;
                     str+=substr+",\"";
                     substr = GetSubstring(rsp, str, "\"");                     
                     remotePeer[i].name = substr;
                  }
               }
               
               // following statements forces update on screen
               comboBoxClientPeerId.SelectedIndex = -1;
               // Setting the index back from -1 to 0 raises SelectedIndexChanged even when index 0
               // was already selected, and that handler fills the peer fields from remotePeer[0].
               comboBoxClientPeerId.SelectedIndex = 0;
            }
            else
            {
               comboBoxClientPeerId.SelectedIndex = -1;
            }

            // Read Client Multidrop
            if(groupBoxClientWirelessMultidrop.Enabled == true)
            {
               atCmd  = String.Format("AT*ADWM?\r");
               retVal = spa.Write(serial, atCmd, out rsp);
               if(retVal)
               {
                  substr = GetSubstring(rsp, "\r\n*ADWM:", ",").Trim();
                  if(substr.Equals("0"))
                     radioButtonClientMultidropDisable.Checked = true;
                  else if(substr.Equals("1"))
                     radioButtonClientMultidropEnable.Checked = true;
               }            
            }
         }

      }
      
      /// <summary>
      /// Resets every Client tab control, the remotePeer entries and nRemotePeers. ReadClient
      /// relies on it to start from an empty state.
      /// </summary>
      private void ClearClient()
      {
         comboBoxClientNoRemotePeers.Text       = null;
         radioButtonClientProfileSpp.Checked    = false;
         radioButtonClientProfileDun.Checked    = false;
         radioButtonClientProfileFtp.Checked    = false;
         radioButtonClientProfileOpp.Checked    = false;
         radioButtonClientProfileNone.Checked   = false;
         comboBoxClientPeerId.Text              = null;
         checkBoxClientConnectOnData.Checked    = false;
         checkBoxClientAlwaysConnected.Checked  = false;
         checkBoxClientExternalConnect.Checked  = false;
         checkBoxClientConnectToName.Checked    = false;
         checkBoxClientConnectToServiceName.Checked = false;
         checkBoxClientConnectToNamePermanent.Checked = false;
         checkBoxClientSelectPeerOnName.Checked = false;
         checkBoxClientEasyConnect.Checked      = false;
         checkBoxUpdateIncoming.Checked         = false;
         textBoxClientBdAddr.Text               = null;
         textBoxClientName.Text                 = null;
         radioButtonClientMultidropDisable.Checked = false;
         radioButtonClientMultidropEnable.Checked = false;

         for(int i=0; i<remotePeer.Length; i++)
         {
            remotePeer[i].bdAddress     = null;
            remotePeer[i].connectScheme = null;
            remotePeer[i].updateOnIncoming= null;
            remotePeer[i].name          = null;
         }         
         nRemotePeers = 0;

         foreach (Control ctrl in tabPageClient.Controls)
         {
            ClearErrors(ctrl);
         }

      }

      /// <summary>
      /// The result list is emptied before the inquiry, so a failed or empty inquiry leaves it
      /// blank. The finally block restores the cursor even when Inquiry throws.
      /// </summary>
      private void buttonClientInquiry_Click(object sender, System.EventArgs e)
      {
         string[] deviceArray = null;

         consoleDeactivate();
         try
         {
            comboBoxClientInquiryResult.Text = "";
            comboBoxClientInquiryResult.Items.Clear();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The false argument picks the plain inquiry; the extended button below passes true.
            spa.Inquiry(serial, false, ref deviceArray);
            if(deviceArray != null)
            {
               if(deviceArray.Length > 0)
               {
                  for(int i=0; i<deviceArray.Length; i++)
                     comboBoxClientInquiryResult.Items.Add( deviceArray[i].Replace(",", ", ") );
               }
            }
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         finally
         {
            this.Cursor = System.Windows.Forms.Cursors.Default;      
         }
         consoleActivate();
      }

      private void buttonClientInquiryExtended_Click(object sender, System.EventArgs e)
      {
         string[] deviceArray = null;

         consoleDeactivate();
         try
         {
            comboBoxClientInquiryResult.Text = "";
            comboBoxClientInquiryResult.Items.Clear();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            spa.Inquiry(serial, true, ref deviceArray);
            if(deviceArray != null)
            {
               if(deviceArray.Length > 0)
               {
                  for(int i=0; i<deviceArray.Length; i++)
                     comboBoxClientInquiryResult.Items.Add( deviceArray[i].Replace(",", ", ") );
               }
            }
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         finally
         {
            this.Cursor = System.Windows.Forms.Cursors.Default;      
         }
         consoleActivate();
      }

      /// <summary>
      /// Fills the same result list as the inquiry buttons, using spa.DeviceDiscovery.
      /// </summary>
      private void buttonDeviceDiscovery_Click(object sender, System.EventArgs e)
      {
         string[] deviceArray = null;

         comboBoxClientInquiryResult.Text = "";
         comboBoxClientInquiryResult.Items.Clear();
         consoleDeactivate();
         try
         {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            spa.DeviceDiscovery(serial, ref deviceArray);
            if(deviceArray != null)
            {
               if(deviceArray.Length > 0)
               {
                  for(int i=0; i<deviceArray.Length; i++)
                     comboBoxClientInquiryResult.Items.Add( deviceArray[i].Replace(",", ", ") );
               }
            }
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         finally
         {
            this.Cursor = System.Windows.Forms.Cursors.Default;      
         }
         consoleActivate();
      }

      private void comboBoxClientInquiryResult_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         string[] addrtype;
         string[] splitter = new string[] { "," };

         try
         {
            // For the entry "AB, 1" the split gives "AB" and " 1", so the address box gets "AB".
            // Empty text gives no fields, and the index error is swallowed, leaving the box
            // unchanged.
            addrtype = comboBoxClientInquiryResult.Text.Split(
                                       splitter,
                                       StringSplitOptions.RemoveEmptyEntries);
            textBoxClientBdAddr.Text = addrtype[0];
         }
         catch
         {
         }
      }

      private void buttonClientWrite_Click(object sender, System.EventArgs e)
      {
         consoleDeactivate();
         try
         {
            WriteClient(serial);
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         consoleActivate();
      }

      private void buttonClientRead_Click(object sender, System.EventArgs e)
      {
         consoleDeactivate();
         try
         {
            ReadClient();
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
         consoleActivate();
      }

      /// <summary>
      /// Only clears the form and sends nothing to the adapter.
      /// </summary>
      private void buttonClientClear_Click(object sender, System.EventArgs e)
      {
         try
         {
            ClearClient();
         }
         catch(Exception ex)
         {
            MessageBox.Show(ex.Message.ToString(), "ERROR");
         }
      }

      private void radioButtonClientMultidropEnable_CheckedChanged(object sender, System.EventArgs e)
      {
         if(radioButtonClientMultidropEnable.Checked == true)
            radioButtonServerMultidropDisable.Checked = false;
      }

      private void radioButtonClientMultidropDisable_CheckedChanged(object sender, System.EventArgs e)
      {
         if(radioButtonClientMultidropDisable.Checked == true)
            radioButtonServerMultidropEnable.Checked = false;
      }

      /// <summary>
      /// Loads the stored entry for the chosen peer id into the peer controls. Text that is not a
      /// number, or an id outside remotePeer, leaves the controls unchanged.
      /// </summary>
      private void comboBoxClientPeerId_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         int peer = -1;
         int cscheme = 0;

         try
         {
            peer = int.Parse( comboBoxClientPeerId.Text );
         }
         catch
         {
         }

         if((peer >= 0) && (peer < remotePeer.Length))
         {
            // Writing the parsed number back tidies the text, for example "02" becomes "2".
            comboBoxClientPeerId.Text = peer.ToString();

            // Every connect check box is unticked before the stored bits are applied, so ticks
            // from the peer shown before do not carry over.
            checkBoxClientConnectOnData.Checked     = false;
            checkBoxClientAlwaysConnected.Checked   = false;
            checkBoxClientExternalConnect.Checked   = false;
            checkBoxClientConnectToName.Checked     = false;
            checkBoxClientConnectToServiceName.Checked = false;
            checkBoxClientConnectToNamePermanent.Checked = false;
            checkBoxClientEasyConnect.Checked       = false;
            checkBoxClientSelectPeerOnName.Checked  = false;

            textBoxClientBdAddr.Text   = remotePeer[peer].bdAddress;
            try
            {
               // A missing or non-numeric connect scheme leaves cscheme at 0, so no connect option
               // is ticked.
               cscheme = int.Parse( remotePeer[peer].connectScheme  );
            }
            catch
            {
            }
            
            if((cscheme & 1) != 0) checkBoxClientConnectOnData.Checked = true;
            if((cscheme & 2) != 0) checkBoxClientAlwaysConnected.Checked = true;
            if((cscheme & 4) != 0) checkBoxClientExternalConnect.Checked = true;
            if((cscheme & 8) != 0) checkBoxClientConnectToName.Checked = true;
            // Bit 16 is shown only while its check box is enabled, the same rule WriteClient uses
            // when building the value.
            if(checkBoxClientSelectPeerOnName.Enabled == true)
               if((cscheme & 16)!= 0) checkBoxClientSelectPeerOnName.Checked = true;
            if((cscheme & 32)!= 0) checkBoxClientConnectToNamePermanent.Checked = true;
            if((cscheme & 64)!= 0) checkBoxClientEasyConnect.Checked = true;
            if((cscheme & 128)!= 0) checkBoxClientConnectToServiceName.Checked = true;

            // Only the exact text "1" ticks the box; any other value, including null, unticks it.
            if(remotePeer[peer].updateOnIncoming == "1")
               checkBoxUpdateIncoming.Checked = true;
            else
               checkBoxUpdateIncoming.Checked = false;
            
            textBoxClientName.Text     = remotePeer[peer].name;
         }
      }
   }
}
