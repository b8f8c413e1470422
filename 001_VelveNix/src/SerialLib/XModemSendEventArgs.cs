using System;

namespace SerialLib {
    /// <summary>
    /// Raised by SmartSerialPort.XModemSend with the number of data bytes of the block just sent.
    /// </summary>
    public class XModemSendEventArgs : EventArgs {
        public int sentBytes;

        public XModemSendEventArgs(int sentBytes) {
            this.sentBytes = sentBytes;
        }
    }
}
