// Issue 8: against the module stand-in over TCP: AT mode and data mode, the console, configuration
// files, Read All / Clear All / Write All, a refused command's error mark, and Spa.Write's replies.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;
using Stubs;
using Xunit;
using Product = Serial_Port_Adapter_Toolbox.ProductSelection.Product;

namespace Tests.Toolbox
{
    /// <summary>
    /// Every test connects a new module and toolbox through Connect and disposes both with using
    /// blocks; the direct Spa tests reach the form's spa and serial members by name through the
    /// driver.
    /// </summary>
    public class ModuleTests
    {
        /// <summary>Starts the toolbox with short escape guard times (the module's too) and
        /// connects it to module over TCP; atMode: then clicks AT Mode.</summary>
        static ToolboxDriver Connect(SpaModule module, bool atMode = true)
        {
            // 50,50 keeps the module's guard times under the 100 ms the toolbox is given below, so
            // the escape into AT mode succeeds; the timeout test raises them to 1000,1000 to make
            // it fail.
            module["AMET"] = "50,50";
            // Port 0 asks for any free loopback port; the port actually taken is read back from
            // module.Port when connecting.
            module.ServeTcp(IPAddress.Loopback, 0);
            var tb = new ToolboxDriver();
            // Written before Start, so the toolbox starts with these guard times, each above the
            // module's 50.
            File.WriteAllLines(tb.IniFile, new[] { "EscapePreTime=100", "EscapePostTime=100" });
            tb.Start(Product.BT_SPA);
            tb.ConnectTcp("127.0.0.1", module.Port);
            // Tests that drive the escape themselves pass atMode false and click the button on
            // their own.
            if (atMode)
            {
                tb.Get<Button>("buttonAtMode").PerformClick();
            }
            return tb;
        }

        /// <summary>
        /// Callers note Commands.Length before an action and pass it here, so with 12 commands
        /// logged and count 10 only the last 2 come back.
        /// </summary>
        static string[] Since(SpaModule module, int count)
        {
            return module.Commands.Skip(count).ToArray();
        }

        [Fact]
        public void AtMode_ShowsAddressAndVersion_DataModeReturnsWithAndWithoutReset()
        {
            using (var module = new SpaModule("0012f3abcdef"))
            using (var tb = Connect(module))
            {
                Button atMode = tb.Get<Button>("buttonAtMode");
                StatusBar status = tb.Get<StatusBar>("statusBarMain");
                Assert.True(module.AtMode);
                // The address given to the module as 0012f3abcdef appears in the second panel in
                // upper case, with a 0x prefix.
                Assert.Equal("0x0012F3ABCDEF", status.Panels[1].Text);
                // The third panel must hold whatever the module keeps under AILVI, so the test
                // fixes no version text.
                Assert.Equal(module["AILVI"], status.Panels[2].Text);
                // After the escape the same button offers the way back, which is why it reads Data
                // Mode.
                Assert.Equal("Data Mode", atMode.Text);
                Assert.True(tb.Get<GroupBox>("groupBoxCommands").Enabled);
                Assert.True(tb.Get<Button>("buttonReadAll").Enabled && tb.Get<Button>("buttonWriteAll").Enabled
                    && tb.Get<Button>("buttonClearAll").Enabled && tb.Get<CheckBox>("checkBoxDataModeReset").Enabled);

                // This click goes the other way: AT*ADDM is the last command, the address panel
                // falls back to its caption and the command group is disabled again.
                atMode.PerformClick();
                Assert.False(module.AtMode);
                Assert.Equal("AT*ADDM", module.Commands.Last());
                Assert.Equal("AT Mode", atMode.Text);
                Assert.Equal("Address", status.Panels[1].Text);
                Assert.False(tb.Get<GroupBox>("groupBoxCommands").Enabled);

                // With the reset box the module is reset by AT*AMWS and no reply is awaited.
                atMode.PerformClick();
                Assert.True(module.AtMode);
                // The box is ticked while back in AT mode, so it governs the next Data Mode click.
                tb.Get<CheckBox>("checkBoxDataModeReset").Checked = true;
                atMode.PerformClick();
                Assert.False(module.AtMode);
                Assert.Equal("AT*AMWS=0,0,0,0,1,0", module.Commands.Last());
                Assert.Equal("AT Mode", atMode.Text);
                // No message appears, although no reply to AT*AMWS is awaited.
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void AtMode_EscapeWithoutTheModulesGuardTimes_ReportsTimeout_AndStaysInDataMode()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module, false))
            {
                module["AMET"] = "1000,1000"; // longer than the toolbox's 100 ms

                // This is the first escape on the connection, made after the module's guard times
                // were raised.
                tb.Get<Button>("buttonAtMode").PerformClick();

                // The timeout is the only message; the button, Read All and the address panel all
                // keep their data mode state.
                Assert.Equal(new[] { "ERROR: Timeout" }, tb.Messages);
                Assert.False(module.AtMode);
                Assert.Equal("AT Mode", tb.Get<Button>("buttonAtMode").Text);
                Assert.False(tb.Get<Button>("buttonReadAll").Enabled);
                Assert.Equal("Address", tb.Get<StatusBar>("statusBarMain").Panels[1].Text);
            }
        }

        [Fact]
        public void Console_SendsKeys_ShowsReplies_CopyPasteClear_AndATypedDataModeCommandLeavesAtMode()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module))
            {
                TextBox console = tb.Get<TextBox>("textBoxConsole");
                // Each character goes through the console's KeyPress handler separately, as keys
                // arrive one at a time when typed.
                Action<string> type = keys =>
                {
                    foreach (char c in keys)
                    {
                        tb.Call("textBoxConsole_KeyPress", console, new KeyPressEventArgs(c));
                    }
                };
                // Single throws if the context menu holds no item with that text, or more than
                // one.
                Func<string, MenuItem> menu = text => console.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
                // The expected console text after the query: the echoed command with its CR, then
                // the module's reply lines ending in OK.
                string reply = "AT*AGLN?\r\r\n*AGLN:\"Serial Port Adapter\"\r\nOK\r\n";

                menu("Clear").PerformClick();
                Assert.Equal("", console.Text);

                // The module echoes the backspace, which erases the X shown.
                type("AT*AGLNX\b?\r");
                // The test waits with Pump until the text ends in OK; if it never does, the
                // console text becomes the failure message.
                Assert.True(tb.Pump(() => console.Text.EndsWith("OK\r\n")), console.Text);
                Assert.Equal(reply, console.Text);
                // The module applied the backspace, so the command it logged carries no X.
                Assert.Equal("AT*AGLN?", module.Commands.Last());

                // The first 8 characters are exactly the echoed AT*AGLN?, and that is what Copy
                // must put on the clipboard.
                console.Select(0, 8);
                menu("Copy").PerformClick();
                Assert.Equal("AT*AGLN?", Clipboard.GetText());
                menu("Clear").PerformClick();
                Assert.Equal("", console.Text);
                int count = module.Commands.Length;
                // Paste places the copied command in front of the CR typed next, and exactly one
                // command reaches the module.
                menu("Paste").PerformClick();
                type("\r");
                Assert.True(tb.Pump(() => console.Text.EndsWith("OK\r\n")), console.Text);
                Assert.Equal(reply, console.Text);
                Assert.Equal(new[] { "AT*AGLN?" }, Since(module, count));

                // Characters of two, three and four UTF-8 bytes, echoed a byte at a time.
                menu("Clear").PerformClick();
                Clipboard.SetText("é€😀");
                menu("Paste").PerformClick();
                type("\r");
                // The module refuses the pasted characters with ERROR, yet the console must show
                // them whole, even though they were echoed one byte at a time.
                Assert.True(tb.Pump(() => console.Text.EndsWith("ERROR\r\n")), console.Text);
                Assert.Equal("é€😀\r\r\nERROR\r\n", console.Text);

                // Lower case still counts as a data mode command: the toolbox warns and resets its
                // button, and the module leaves AT mode once the command reaches it, hence the
                // Pump.
                type("at*addm\r");
                Assert.Equal(new[] { "Warning: Data Mode Command causes Toolbox to leave AT mode" }, tb.Messages);
                Assert.Equal("AT Mode", tb.Get<Button>("buttonAtMode").Text);
                Assert.True(tb.Pump(() => !module.AtMode));
            }
        }

        [Fact]
        public void SaveConfiguration_WritesTheFormAsCommands_LoadSendsLinesAndReportsRefusedOnes()
        {
            // GetTempFileName creates both files. saved is deleted at once, so it exists only if
            // the save creates it; load is overwritten later.
            string saved = Path.GetTempFileName(), load = Path.GetTempFileName();
            File.Delete(saved);
            try
            {
                using (var module = new SpaModule())
                using (var tb = Connect(module))
                {
                    tb.Get<TextBox>("textBoxBluetoothName").Text = "Saved Name";
                    tb.Get<RadioButton>("radioButtonLimitedDiscoverability").Checked = true;
                    tb.Get<TextBox>("textBoxPinCode").Text = "4321";
                    // Commands sent before the save are skipped, so the save and load checks see
                    // only their own traffic.
                    int count = module.Commands.Length;

                    // The path also answers the later file dialogs: the load below reads the saved
                    // file without another call.
                    tb.OnFileDialog(saved);
                    tb.Get<MenuItem>("menuItemSaveCfg").PerformClick();
                    string[] lines = File.ReadAllLines(saved);
                    Assert.Contains("AT*AGLN=\"Saved Name\",1", lines);
                    Assert.Contains("AT*AGDM=2,1", lines);
                    Assert.Contains("AT*AGFP=\"4321\",1", lines);
                    // Saving only reads the form, so no command reaches the module.
                    Assert.Empty(Since(module, count));

                    tb.Get<MenuItem>("menuItemLoadCfg").PerformClick();
                    Assert.Empty(tb.Messages);
                    // Loading sends the saved lines in file order, each once, and nothing else.
                    Assert.Equal(lines, Since(module, count));
                    Assert.Equal("\"Saved Name\"", module["AGLN"]);
                    Assert.Equal("2", module["AGDM"]);
                    Assert.Equal("\"4321\"", module["AGFP"]);

                    // Six lines: a comment, an empty line, an unknown command, a blank line, a
                    // good command and a value the module refuses.
                    File.WriteAllLines(load, new[] { "# bench settings", "", "AT*NOSUCH=1", "   ", "AT*AGCM=1,1", "AT*AGDM=x,1" });
                    count = module.Commands.Length;
                    tb.OnFileDialog(load);
                    tb.Get<MenuItem>("menuItemLoadCfg").PerformClick();
                    // The comment and both blank lines are not sent, and each refused line is sent
                    // twice. So six lines give five sends, and the single message lists the two
                    // refused lines, each ended by a newline.
                    Assert.Equal(new[] { "ERROR: AT*NOSUCH=1\nAT*AGDM=x,1\n" }, tb.Messages);
                    Assert.Equal(new[] { "AT*NOSUCH=1", "AT*NOSUCH=1", "AT*AGCM=1,1", "AT*AGDM=x,1", "AT*AGDM=x,1" },
                        Since(module, count));
                    Assert.Equal("1", module["AGCM"]);

                    // A name that is not ASCII comes back as written.
                    File.WriteAllLines(load, new[] { "AT*AGLN=\"Bänk €\",1" });
                    tb.Get<MenuItem>("menuItemLoadCfg").PerformClick();
                    // The name is read back from the module, so the box shows what the module
                    // kept, not what the file held.
                    tb.Call("buttonReadBasicSettings_Click", null, EventArgs.Empty);
                    Assert.Equal("Bänk €", tb.Get<TextBox>("textBoxBluetoothName").Text);
                }
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup holds even if the save
                // never created one.
                File.Delete(saved);
                File.Delete(load);
            }
        }

        [Fact]
        public void ReadAll_FillsEveryTab_ClearAllEmpties_WriteAllWritesBack()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module))
            {
                // The module is given these values before Read All; each one feeds one of the
                // checked fields.
                module["AGLN"] = "\"Bench\"";
                module["AGFP"] = "\"1234\"";
                module["AGMSP"] = "0";
                module["ADNRP"] = "2";
                module["AMMP"] = "5";
                module["ACCB"] = "1";
                // One field of each tab of the product: Basic, Security, Server, Client, Serial,
                // Optimization, Misc.
                TextBox name = tb.Get<TextBox>("textBoxBluetoothName"), pin = tb.Get<TextBox>("textBoxPinCode"),
                    preTime = tb.Get<TextBox>("textBoxSerialEscapePreTime"), power = tb.Get<TextBox>("textBoxMiscMaxPower");
                RadioButton master = tb.Get<RadioButton>("radioButtonMasterSlavePolicyMaster"),
                    cfgOverAir = tb.Get<RadioButton>("radioButtonMiscAllowCfgOverBtEnable");
                ComboBox peers = tb.Get<ComboBox>("comboBoxClientNoRemotePeers");
                // Seven fields joined with '|', with check states as True or False, so one string
                // compares a field from every tab.
                Func<string> fields = () => string.Join("|", name.Text, pin.Text, master.Checked, peers.Text, preTime.Text,
                    power.Text, cfgOverAir.Checked);

                tb.Get<Button>("buttonReadAll").PerformClick();
                // Read All shows Bench and 1234 without quotes and checks Master for AGMSP 0. It
                // shows two peers, 50 as the pre time (from the AMET 50,50 set in Connect) and
                // power 5, and checks cfgOverAir for ACCB 1.
                Assert.Equal("Bench|1234|True|2|50|5|True", fields());

                tb.Get<Button>("buttonClearAll").PerformClick();
                // Clear All blanks every text and combo box here and unchecks both radios.
                Assert.Equal("||False||||False", fields());

                tb.Get<Button>("buttonReadAll").PerformClick();
                name.Text = "Written";
                pin.Text = "9876";
                tb.Get<RadioButton>("radioButtonMasterSlavePolicyNone").Checked = true;
                peers.Text = "3";
                preTime.Text = "60";
                power.Text = "7";
                tb.Get<RadioButton>("radioButtonMiscAllowCfgOverBtDisable").Checked = true;
                // Write All, Clear All and Read All run in turn, so what is read back can only
                // come from the module.
                tb.Get<Button>("buttonWriteAll").PerformClick();
                tb.Get<Button>("buttonClearAll").PerformClick();
                tb.Get<Button>("buttonReadAll").PerformClick();

                Assert.Equal("Written|9876|False|3|60|7|False", fields());
                Assert.True(tb.Get<RadioButton>("radioButtonMasterSlavePolicyNone").Checked);
                Assert.True(tb.Get<RadioButton>("radioButtonMiscAllowCfgOverBtDisable").Checked);
                // Only the pre time changed, so the module's AMET pair holds the written 60 next
                // to the 50 post time it already had.
                Assert.Equal("60,50", module["AMET"]);
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void RefusedWrite_MarksItsFieldWithTheCodesMessage_ANextGoodWriteClearsIt()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module))
            {
                TextBox name = tb.Get<TextBox>("textBoxBluetoothName");
                ErrorProvider errors = tb.Get<ErrorProvider>("errorProvider");
                name.Text = "Lab \"A"; // the quote ends the parameter early: the module refuses it

                // The tab's Write handler is called directly rather than through its button.
                tb.Call("buttonWriteBasicSettings_Click", null, EventArgs.Empty);

                // The refused name puts this error text on the field and empties the field. It is
                // sent twice, and the module keeps its earlier name.
                Assert.Equal("Could not set local name", errors.GetError(name));
                Assert.Equal("", name.Text);
                Assert.Equal(2, module.Commands.Count(c => c == "AT*AGLN=\"Lab \"A\",1"));
                Assert.Equal("\"Serial Port Adapter\"", module["AGLN"]);

                name.Text = "Lab A";
                tb.Call("buttonWriteBasicSettings_Click", null, EventArgs.Empty);
                // A later accepted write removes the mark from the same field.
                Assert.Equal("", errors.GetError(name));
                Assert.Equal("\"Lab A\"", module["AGLN"]);
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void SpaWrite_OkIsTrue_ErrorIsFalseAfterTwoSends_NoReplyThrowsTimeout()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module))
            {
                // The console is deactivated before Spa is driven directly on the form's serial
                // stream, as in the other direct Spa tests.
                tb.Call("consoleDeactivate");
                Spa spa = tb.Get<Spa>("spa");
                Stream serial = tb.Get<Stream>("serial");
                string reply;

                Assert.True(spa.Write(serial, "AT*AGLC?\r", out reply));
                // The reply holds the echoed command and every line up to and including OK.
                Assert.Equal("AT*AGLC?\r\r\n*AGLC:001F00\r\nOK\r\n", reply);

                int count = module.Commands.Length;
                Assert.False(spa.Write(serial, "AT*NOSUCH?\r", out reply));
                Assert.Equal("AT*NOSUCH?\r\r\nERROR\r\n", reply);
                // An ERROR reply makes Write send the same command a second time before it returns
                // false.
                Assert.Equal(new[] { "AT*NOSUCH?", "AT*NOSUCH?" }, Since(module, count));

                // AT*ADDM takes the module out of AT mode, so the next AT gets no reply and Write
                // throws.
                Assert.True(spa.Write(serial, "AT*ADDM\r", out reply));
                // Assert.Throws matches the exact type, so the timeout must be a plain Exception,
                // not a subclass.
                Exception timeout = Assert.Throws<Exception>(() => spa.Write(serial, "AT\r", out reply));
                Assert.Equal("Timeout", timeout.Message);
            }
        }

        [Fact]
        public void SpaI2cEventRead_TakesTheDumpSizeOfAnyWidth()
        {
            using (var module = new SpaModule())
            using (var tb = Connect(module))
            {
                tb.Call("consoleDeactivate");
                // The byte cast wraps, so the dump runs 0 to 255 four times over; index 300, for
                // example, holds 44.
                byte[] dump = Enumerable.Range(0, 1024).Select(i => (byte)i).ToArray(), evt = new byte[1024];
                // The module answers AMRIE=2 with 0,1024, followed by the dump's bytes turned into
                // text by this encoding.
                module["AMRIE=2"] = "0,1024," + Encoding.GetEncoding(28591).GetString(dump);
                string header, trailer;
                int size;

                // The size comes from the reply as 1024, every byte of the buffer must match the
                // dump, and OK is left as the trailer.
                Assert.True(tb.Get<Spa>("spa").I2cEventRead(tb.Get<Stream>("serial"), 2, out header, out trailer, out size, ref evt));
                Assert.Equal(1024, size);
                Assert.Equal(dump, evt);
                Assert.Equal("\r\nOK\r\n", trailer);
            }
        }

        [Fact]
        public void SpaWrite_ToAFile_WritesPlainLines_AlsoWithOtherLineEndCharacters()
        {
            string file = Path.GetTempFileName();
            try
            {
                // A bare Spa with no toolbox writes straight to a file stream.
                var spa = new Spa();
                // ReadAllLines splits on CR, LF or CR LF, so with 14 and 12 set as the line-end
                // characters each command must still end in a standard line break and carry no
                // other end character.
                spa.setCR("14");
                spa.setLF("12");
                string reply;
                using (var stream = new FileStream(file, FileMode.Create))
                {
                    spa.Write(stream, "AT*AGLN=\"A\",1\r");
                    // With a file as the stream, the out form of Write still returns true.
                    Assert.True(spa.Write(stream, "AT*AGCM=1,1\r", out reply));
                }
                Assert.Equal(new[] { "AT*AGLN=\"A\",1", "AT*AGCM=1,1" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
