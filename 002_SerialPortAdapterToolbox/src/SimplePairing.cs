/*
 * Shows one pairing prompt from the adapter and builds the AT reply that the caller can send
 * afterwards. The caller sets bondEvent, and the x and y position, before the form loads, because
 * the Load handler parses bondEvent at that point. The handler picks the mode from the event name,
 * and extracts the address and any passkey. Accept or Reject then stores the reply in cmd and
 * closes the form. cmd stays null for a displayed passkey, or if the window is closed any other
 * way.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Serial_Port_Adapter_Toolbox
{
    //NOTE  Uses *AGUC  no user input
    //      Uses *AGUPD no user input, but update on screen
    //      Uses *AGUPE user enters passkey
    public partial class SimplePairing : Form
    {
        /// <summary>
        /// Raw event line, which must contain ':' and then '\r', for example
        /// "*AGUC:&lt;addr&gt;,123456\r".
        /// </summary>
        public string bondEvent;
        /// <summary>
        /// Reply built by the buttons, ending in "\r", or null when nothing should be sent.
        /// </summary>
        public string cmd;
        public int x;
        public int y;
        enum Event
        {
            AGUC=1,
            AGUPD=2,
            AGUPE=3
        };
        Event ev;

        public SimplePairing()
        {
            InitializeComponent();

            bondEvent = null;
        }

        private void SimplePairing_Load(object sender, EventArgs e)
        {
            int startIndex;
            int endIndex;
            int middleIndex;

            cmd = null;
            // The address starts after the first ':' and the line ends at the first '\r'. If
            // either is missing, the Substring calls below throw.
            startIndex = bondEvent.IndexOf(':')+1;
            endIndex = bondEvent.IndexOf('\r');
            middleIndex = 0;

            textBoxPasskey.ReadOnly = false;
            textBoxPasskey.Text = null;

            

            if (bondEvent.Contains("AGUC"))
            {
                this.Text = "User Confirmation (*AGUC / AT*AGUC)";
                ev = Event.AGUC;
                // For "*AGUC:<addr>,123456\r" the address is the text between ':' and ',', and the
                // passkey "123456" runs from after the comma to '\r'.
                middleIndex = bondEvent.IndexOf(',') + 1;
                buttonReject.Text = "Reject";
                buttonAccept.Visible = true;

                labelBdAddress.Text = bondEvent.Substring(startIndex, middleIndex - startIndex - 1);
                textBoxPasskey.Text = bondEvent.Substring(middleIndex, endIndex - middleIndex);
                textBoxPasskey.ReadOnly = true;
            }

            else if (bondEvent.Contains("AGUPD"))
            {
                this.Text = "User Passkey Display (*AGUPD)";
                ev = Event.AGUPD;
                middleIndex = bondEvent.IndexOf(',') + 1;
                buttonReject.Text = "OK";
                buttonAccept.Visible = false;

                labelBdAddress.Text = bondEvent.Substring(startIndex, middleIndex - startIndex - 1);
                textBoxPasskey.Text = bondEvent.Substring(middleIndex, endIndex - middleIndex);
                textBoxPasskey.ReadOnly = true;
            }

            else if (bondEvent.Contains("AGUPE"))
            {
                this.Text = "User Passkey Entry (*AGUPE / AT*AGUPE)";
                ev = Event.AGUPE;
                buttonReject.Text = "Reject";
                buttonAccept.Visible = true;

                // A passkey-entry event has no comma field, so the address runs up to '\r' and the
                // passkey box stays editable and empty.
                labelBdAddress.Text = bondEvent.Substring(startIndex, endIndex - startIndex);
            }

            this.Left = x;
            this.Top = y;
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            switch(ev)
            {
                case Event.AGUC:
                    cmd = "AT*AGUC=" + labelBdAddress.Text + ",1\r";
                    break;

                case Event.AGUPD:
                    cmd = null;
                    break;

                // With a typed passkey it sends ",1," and the passkey. An empty box is sent as a
                // refusal (",0").
                case Event.AGUPE:
                    if (!String.IsNullOrEmpty(textBoxPasskey.Text))
                    {
                        cmd = "AT*AGUPE=" + labelBdAddress.Text + ",1," + textBoxPasskey.Text + "\r";
                    }
                    else
                    {
                        cmd = "AT*AGUPE=" + labelBdAddress.Text + ",0\r";
                    }
                    break;
            }
            Close();
        }

        private void buttonReject_Click(object sender, EventArgs e)
        {
            // Reject sends ",0" for the two modes that take a reply. For a displayed passkey,
            // Reject acts as OK and sends nothing.
            switch (ev)
            {
                case Event.AGUC:
                    cmd = "AT*AGUC=" + labelBdAddress.Text + ",0\r";
                    break;

                case Event.AGUPD:
                    cmd = null;
                    break;

                case Event.AGUPE:
                    cmd = "AT*AGUPE=" + labelBdAddress.Text + ",0\r";
                    break;
            }
            Close();
        }
    }
}
