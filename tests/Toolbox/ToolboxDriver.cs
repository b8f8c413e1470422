// Test helper, not part of the toolbox: builds FormMain as Main does, with its settings file in a
// temporary file, answers its modal dialogs from a timer (a MessageBox is recorded and closed)
// and reaches its private members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;

namespace Tests.Toolbox
{
    public sealed class ToolboxDriver : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly System.Windows.Forms.Timer timer;
        readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();

        /// <summary>The settings file this run reads and writes.</summary>
        public readonly string IniFile;
        public FormMain Form;
        /// <summary>"caption: text" of every MessageBox shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The type names of the dialogs answered, in order.</summary>
        public readonly List<string> Dialogs = new List<string>();

        /// <summary>iniFile: a settings file to use again (a next start); null for a new, missing one.</summary>
        public ToolboxDriver(string iniFile = null)
        {
            IniFile = iniFile ?? Path.Combine(Path.GetTempPath(), "toolbox-" + Guid.NewGuid().ToString("N") + ".ini");
            ToolboxInitFile.FileName = IniFile;
            timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += Answer;
            timer.Start();
        }

        /// <summary>Answers every dialog of type T shown from now on.</summary>
        public void On<T>(Action<T> answer) where T : Form
        {
            answers[typeof(T)] = f => answer((T)f);
        }

        /// <summary>Answers every Open/Save file dialog (Mono's CommonDialog form) with fileName.</summary>
        public void OnFileDialog(string fileName)
        {
            answers[typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)] = f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>Builds and shows FormMain; the product dialog is answered with product
        /// (null: the product it offers).</summary>
        public FormMain Start(ProductSelection.Product? product)
        {
            On<ProductSelection>(d =>
            {
                if (product != null)
                {
                    ((RadioButton[])Field(d, "radioButtonProduct"))[(int)product].Checked = true;
                }
                Click(d, "buttonOk");
            });
            Form = new FormMain();
            Form.Show();
            return Form;
        }

        /// <summary>Answers the Connect dialog with TCP to address:port, and clicks Connect.</summary>
        public void ConnectTcp(string address, int port)
        {
            On<SerialSettings>(d =>
            {
                ((RadioButton)Find(d, "radioButtonTcp")).Checked = true;
                Find(d, "textBoxIpAddr").Text = address;
                Find(d, "textBoxIpPort").Text = port.ToString();
                Click(d, "buttonOk");
            });
            Click(Form, "buttonConnect");
        }

        /// <summary>Answers the Connect dialog with the COM port and settings given, and clicks Connect.</summary>
        public void ConnectCom(string port, string baudRate = "57600", string dataBits = "8", string parity = "None",
            string stopBits = "1", string flowControl = "CTS/RTS")
        {
            On<SerialSettings>(d =>
            {
                ((RadioButton)Find(d, "radioButtonCom")).Checked = true;
                Find(d, "comboBoxComPort").Text = port;
                Find(d, "comboBoxBaudRate").Text = baudRate;
                ((ComboBox)Find(d, "comboBoxDataBits")).SelectedItem = dataBits;
                ((ComboBox)Find(d, "comboBoxParity")).SelectedItem = parity;
                ((ComboBox)Find(d, "comboBoxStopBits")).SelectedItem = stopBits;
                ((ComboBox)Find(d, "comboBoxFlowControl")).SelectedItem = flowControl;
                Click(d, "buttonOk");
            });
            Click(Form, "buttonConnect");
        }

        /// <summary>The text of status bar panel 0 ("Not Connected", the port or the TCP address).</summary>
        public string Status
        {
            get { return Get<StatusBar>("statusBarMain").Panels[0].Text; }
        }

        /// <summary>A private field of FormMain.</summary>
        public T Get<T>(string name)
        {
            return (T)Field(Form, name);
        }

        /// <summary>Calls a private method of FormMain.</summary>
        public object Call(string name, params object[] args)
        {
            return typeof(FormMain).GetMethod(name, Private).Invoke(Form, args);
        }

        /// <summary>Handles window messages until done() or the timeout.</summary>
        public bool Pump(Func<bool> done, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Private).GetValue(o);
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            ((Button)Find(parent, name)).PerformClick();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == Form || !f.Visible || !f.Modal)
                {
                    continue;
                }
                Action<Form> answer;
                if (answers.TryGetValue(f.GetType(), out answer))
                {
                    Dialogs.Add(f.GetType().Name);
                    answer(f);
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", Private);
                    Messages.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                    f.Close();
                }
            }
        }

        /// <summary>Closes FormMain as the user would (the settings file is written), and stops answering.</summary>
        public void Close()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            timer.Stop();
        }

        public void Dispose()
        {
            Close();
            timer.Dispose();
            File.Delete(IniFile);
        }
    }
}
