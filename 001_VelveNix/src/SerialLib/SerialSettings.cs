/*
 * Holds a serial port's name and line settings as public fields in a [Serializable] class, so the
 * whole set can be serialized or passed as one object.
 */
using System;
using System.IO.Ports;

namespace SerialLib {
    /// <summary>
    /// Class to pass some of the ports basic settings and read
    /// and writing the settings with serialization
    /// </summary>
    [Serializable()]
    public class SerialSettings {
        public String comport;
        public int baudrate;
        public Parity parity;
        public StopBits stopbits;
        public int databits;
        public Handshake handshake;

        /// <summary>
        /// Defaults are port COM1, 57600 baud, 8 data bits, no parity, one stop bit and RTS
        /// handshaking.
        /// </summary>
        public SerialSettings() {
            comport = "COM1";
            baudrate = 57600;
            databits = 8;
            parity = Parity.None;
            stopbits = StopBits.One;
            handshake = Handshake.RequestToSend;
        }

        /// <summary>
        /// Runs the default constructor first, so only the port name differs from the defaults.
        /// </summary>
        public SerialSettings(String comport) : this() {
            this.comport = comport;
        }

        /// <summary>
        /// Copies all six fields from s without running the default constructor; a null s throws
        /// NullReferenceException.
        /// </summary>
        public SerialSettings(SerialSettings s) {
            comport = s.comport;
            baudrate = s.baudrate;
            parity = s.parity;
            stopbits = s.stopbits;
            databits = s.databits;
            handshake = s.handshake;
        }
    }
}
