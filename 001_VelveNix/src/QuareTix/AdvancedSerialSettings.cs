/*
 * Shows a modal form whose combo boxes are filled from the serial ports found, the configured baud
 * rates and the serial enums, each preselected from the passed SerialSettings. The constructor
 * keeps a reference to that same instance, and only the OK click handler copies the selections
 * back into it, one field at a time.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using SerialLib;

namespace QuareTix
{
    /// <summary>
    /// Edits the given SerialSettings instance in place. OK writes the choices into it, Cancel
    /// leaves it as it was.
    /// </summary>
    public partial class AdvancedSerialSettings : Form
    {
        private SerialSettings ss;

        public AdvancedSerialSettings(SerialSettings ss)
        {
            InitializeComponent();
            this.ss = ss;

            foreach (string portName in SmartSerialPort.GetPortNames())
            {
                cb_comPort.Items.Add(portName);
                // A port name with no match here leaves the box without a selection.
                if (portName.Equals(ss.comport))
                    cb_comPort.SelectedItem = portName;
            }

            foreach (SerialLib.Tuple<int, string> t in SerialSettingsConfig.Baudrates)
            {
                // The Tuple objects are the shared static entries of
                // SerialSettingsConfig.Baudrates, so this flag stays set on them for every other
                // user of that array.
                t.ToStringFirst = false;
                cb_baudRate.Items.Add(t);
                // Matched by the numeric rate, not the caption, so 57600 selects "57600
                // (default)".
                if (ss.baudrate == t.First)
                    cb_baudRate.SelectedItem = t;
            }

            foreach (int databits in new int[] { 5, 6, 7, 8 })
                cb_dataBits.Items.Add(databits);
            // The saved value is matched against the boxed entries by value; a saved value outside
            // 5 to 8 matches no entry.
            cb_dataBits.SelectedItem = ss.databits;

            foreach (Parity parity in Enum.GetValues(typeof(Parity)))
                cb_parity.Items.Add(parity);
            cb_parity.SelectedItem = ss.parity;

            // Only these three StopBits values are offered, so StopBits.None is never selectable.
            foreach (StopBits stopbits in new StopBits[] { StopBits.One, StopBits.OnePointFive, StopBits.Two })
                cb_stopBits.Items.Add(stopbits);
            cb_stopBits.SelectedItem = ss.stopbits;

            foreach (Handshake handshake in Enum.GetValues(typeof(Handshake)))
                cb_handshake.Items.Add(handshake);
            cb_handshake.SelectedItem = ss.handshake;
        }

        /// <summary>
        /// Each cast mirrors the item type added in the constructor; the baud rate is unwrapped
        /// from its tuple's First value.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            // A box without a selection (e.g. a saved port that no longer exists) keeps the value.
            if (cb_comPort.SelectedItem != null)
                ss.comport = cb_comPort.SelectedItem.ToString();
            if (cb_baudRate.SelectedItem != null)
                ss.baudrate = ((SerialLib.Tuple<int, string>)cb_baudRate.SelectedItem).First;
            if (cb_dataBits.SelectedItem != null)
                ss.databits = (int)cb_dataBits.SelectedItem;
            if (cb_parity.SelectedItem != null)
                ss.parity = (Parity)cb_parity.SelectedItem;
            if (cb_stopBits.SelectedItem != null)
                ss.stopbits = (StopBits)cb_stopBits.SelectedItem;
            if (cb_handshake.SelectedItem != null)
                ss.handshake = (Handshake)cb_handshake.SelectedItem;
        }
    }
}
