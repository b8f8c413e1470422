using System;
using System.IO;
using System.Reflection;

namespace Serial_Port_Adapter_Toolbox
{
    /// <summary>
    /// The toolbox's settings file: a plain text file with one "name=value" line for each public
    /// field below, kept in the user's application data folder. A missing file or line leaves the
    /// default value.
    /// </summary>
    public class ToolboxInitFile
    {
        public static string FileName = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SerialPortAdapterToolbox"), "Toolbox.ini");

        // Product selection
        public string product = "BT_SPA";

        // Connection: serial is "TCP" for TCP, anything else means the COM port
        public string serial = "COM";
        public string comPort = "COM1";
        public string baudRate = "57600";
        public string dataBits = "8";
        public string parity = "None";
        public string stopBits = "1";
        public string flowControl = "CTS/RTS";
        public string ipAddr = "";
        public string ipPort = "";

        public string bondAddress = "";

        // Control characters as decimal codes, and AT mode entry (times in milliseconds)
        public string bS = "8";
        public string cR = "13";
        public string lF = "10";
        public string EscapeSequence = "///";
        public int EscapePreTime = 1000;
        public int EscapePostTime = 1000;
        public bool ResultCodeEnabled = true;

        public string userDefinedAtCmd1 = "";
        public string userDefinedAtCmd2 = "";
        public string userDefinedAtCmd3 = "";
        public string userDefinedAtCmd4 = "";
        public string userDefinedAtCmd5 = "";
        public string userDefinedAtCmd6 = "";
        public string userDefinedAtCmd7 = "";
        public string userDefinedAtCmd8 = "";
        public string userDefinedAtCmd9 = "";
        public string userDefinedAtCmd10 = "";

        public void Read()
        {
            if (!File.Exists(FileName))
            {
                return;
            }

            foreach (string line in File.ReadAllLines(FileName))
            {
                int eq = line.IndexOf('=');
                FieldInfo field = (eq > 0) ? GetType().GetField(line.Substring(0, eq).Trim()) : null;
                if (field != null)
                {
                    try
                    {
                        field.SetValue(this, Convert.ChangeType(line.Substring(eq + 1), field.FieldType));
                    }
                    catch
                    {
                    }
                }
            }
        }

        public void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            using (StreamWriter file = new StreamWriter(FileName))
            {
                foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    file.WriteLine(field.Name + "=" + field.GetValue(this));
                }
            }
        }
    }
}
