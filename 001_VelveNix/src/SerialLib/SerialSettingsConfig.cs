using System;

namespace SerialLib {
    /// <summary>
    /// The choices offered for the serial settings.
    /// </summary>
    public class SerialSettingsConfig {
        /// <summary>
        /// The selectable baud rates: value and caption. 57600 is the default rate.
        /// </summary>
        public static Tuple<int, string>[] Baudrates = new Tuple<int, string>[] {
            new Tuple<int, string>(9600, "9600"),
            new Tuple<int, string>(19200, "19200"),
            new Tuple<int, string>(38400, "38400"),
            new Tuple<int, string>(57600, "57600 (default)"),
            new Tuple<int, string>(115200, "115200"),
            new Tuple<int, string>(230400, "230400"),
            new Tuple<int, string>(460800, "460800")
        };
    }
}
