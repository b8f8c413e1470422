// Issue 9: each tab page's Write, Clear and Read against the module stand-in, the pairing dialog,
// the inquiry/discovery/scan lists and the user-defined command buttons, all through FormMain.
using System;
using System.Collections.Generic;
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
    /// Most tests open a module and a toolbox in AT mode through Open and drive the pages through
    /// Click, which selects a page and waits for its button before pressing it.
    /// </summary>
    public class TabTests
    {
        /// <summary>What each tab is filled with: "control=text" for a text or combo box (an item
        /// of that text is selected), "control" for a box or button to check; a leading '~' marks
        /// a field only written (no Read fills it). "Tab/WLAN" is the WLAN product's variant.</summary>
        static readonly Dictionary<string, string> fill = new Dictionary<string, string>
        {
            { "BasicSettings", "textBoxBluetoothName=Tab Test|textBoxClassOfDevice=240404|radioButtonNotConnectable|radioButtonLimitedDiscoverability|radioButtonNotPairable" },
            { "Security", "textBoxPinCode=4321|textBoxPinCode2=8765|radioButtonSecurityJustWorks" },
            { "Server", "checkBoxServerProfileSpp|checkBoxServerProfileFtp|comboBoxServiceNameProfile=SPP|textBoxServiceName=My Serial|radioButtonMasterSlavePolicyMaster|radioButtonServerMultidropEnable" },
            { "Client", "radioButtonClientProfileDun|comboBoxClientNoRemotePeers=2|comboBoxClientPeerId=0|textBoxClientBdAddr=0012F3000010|textBoxClientName=Peer Zero|checkBoxClientConnectOnData|checkBoxClientConnectToName|checkBoxUpdateIncoming|radioButtonClientMultidropEnable" },
            { "Serial", "comboBoxSerialType=RS422|textBoxSerialEscapeChar=43|textBoxSerialEscapePreTime=60|textBoxSerialEscapePostTime=70|comboBoxSerialBaudRate=115200|comboBoxSerialDataBits=7|comboBoxSerialParity=Even|comboBoxSerialStopBits=2|comboBoxSerialFlowCtrl=None" },
            { "Serial/WLAN", "comboBoxSerialType=RS485|textBoxSerialEscapeChar=43|textBoxSerialEscapePreTime=60|textBoxSerialEscapePostTime=70|comboBoxSerialBaudRate=9600|comboBoxSerialDataBits=8|comboBoxSerialParity=Odd|comboBoxSerialStopBits=1|comboBoxSerialFlowCtrl=CTS/RTS|textBoxLineTermChar=14|textBoxRspFormChar=12|textBoxCmdEditChar=127" },
            { "Optimization", "comboBoxMiscLinkPolicy=5 - Policy 5|comboBoxMiscParameter=1 - Exit Sniff on Data|textBoxMiscMaxPower=4|comboBoxFeatureMaskId=1|checkBoxFeatureMaskLed|checkBoxFeatureMaskBuffer|radioButtonPowerModeSleep" },
            { "Optimization/WLAN", "textBoxMiscMaxPower=3|comboBoxFeatureMaskId=1|checkBoxFeatureMaskDiscovery|radioButtonPowerModeStop|textBoxWlanMtu=1400" },
            { "Misc", "radioButtonMiscAllowCfgOverBtEnable|radioButtonMiscDtrConnection|radioButtonMiscDsrConnect|textBoxWdWriteTimeout=10|textBoxWdInactivityTimeout=20|textBoxWdConnectTimeout=30|checkBoxWdDisconnectReset" },
            { "Misc/WLAN", "radioButtonMiscAllowCfgOverBtEnable|radioButtonMiscDtrConnection|textBoxWdInactivityTimeout=25|checkBoxWdDisconnectReset|comboBoxWlanRegDomain=3|textBoxWlanGeneralPurposeData=gp data" },
            { "WlanLink", "comboBoxWlanAuthentication=2 - WPA/WPA2 PSK|comboBoxWlanEncryption=3 - TKIP|textBoxWlanUserName=user1|comboBoxWlanActiveKey=2|~comboBoxWlanKeyIndex=2|~textBoxWlanKey=secret|textBoxWlanSsid=TabNet|comboBoxWlanChannel=6|comboBoxWlanOperationalMode=2 - Ad-hoc|comboBoxWlanDataRate=11|checkBoxWlanLinkAdaptation" },
            { "WlanNetwork", "textBoxWlanIpAddr=127.0.0.2|textBoxWlanNetmask=255.0.0.0|textBoxWlanGateway=127.0.0.1|radioButtonWlanDhcpDisable|textBoxWlanHostName=toolbox-host|textBoxWlanPrimaryDns=127.0.0.53|textBoxWlanSecondaryDns=127.0.0.54" },
            { "WlanService", "radioButtonWlanServiceTcpListenerEnable|textBoxWlanTcpListenerPort=8023|radioButtonWlanUdpReceiverEnable|textBoxWlanUdpReceiverPort=9023" },
            { "Io", "checkBoxIoPin0|checkBoxIoPin3|checkBoxIoOut3|checkBoxIoPin9|checkBoxIoOut9|checkBoxIoHigh9|textBoxIoPoll=100|textBoxIoFilter=3|textBoxIoNode=5|comboBoxIoPeer=2|comboBoxIoWakeup=1" },
            { "I2c", "radioButtonI2cClock400|checkBoxI2cEnableTime|checkBoxI2cDisableOnDisconnect|comboBoxI2cEvent=1 - Tx|textBoxI2cEvent=0a2c5c0d08ff" },
            { "ZLink", "comboBoxZChannel=15|textBoxZPollTime=250" },
            { "Production", "textBoxProductionBdAddress=0012F3ABCDEF|textBoxProductionRxtun=7|textBoxProductionModgain=12|labelProductionFsFile=spamodule.fs" },
        };

        /// <summary>The six I2C events' bytes (hex, as typed); event 4 is the timer event.</summary>
        static readonly string[] i2cEvents = { "0a2c5c0d08ff", "41", "4243", "c0ffee", "", "0102030405" };

        /// <summary>A module and a toolbox for product in AT mode, over the module's pty (COM)
        /// or TCP, with short escape guard times.</summary>
        static ToolboxDriver Open(SpaModule module, Product product, bool com = false)
        {
            var tb = new ToolboxDriver();
            // Written before Start, so the toolbox escapes with 100 ms guards, above the 50,50 the
            // module is given next.
            File.WriteAllText(tb.IniFile, "EscapePreTime=100\nEscapePostTime=100\n");
            module["AMET"] = "50,50";
            tb.Start(product);
            // EachTab passes com only for BT_SPA, whose production actions run over the port;
            // every other product goes over TCP.
            if (com)
            {
                module.ServePty();
                tb.ConnectCom(module.PortName);
            }
            else
            {
                // Serving only while Port is still 0 lets the inquiry test open a second toolbox
                // on the same module without serving it twice.
                if (module.Port == 0)
                    module.ServeTcp(IPAddress.Loopback, 0);
                tb.ConnectTcp("127.0.0.1", module.Port);
            }
            tb.Get<Button>("buttonAtMode").PerformClick();
            // The button reads Data Mode only after the escape into AT mode worked, so a failed
            // escape stops the test here.
            Assert.Equal("Data Mode", tb.Get<Button>("buttonAtMode").Text);
            return tb;
        }

        /// <summary>Shows the page and clicks its button of that caption (or name).</summary>
        static void Click(ToolboxDriver tb, TabPage page, string button)
        {
            // The page is selected first so its buttons can become visible.
            tb.Get<TabControl>("tabControlCmd").SelectedTab = page;
            // A name match comes first; otherwise the one button with that caption, so "Write"
            // finds the page's Write button. Cast throws if the named control is not a Button;
            // Single throws if the caption matches no button or several.
            Button b = page.Controls.Find(button, true).Cast<Button>().SingleOrDefault()
                ?? Descendants(page).OfType<Button>().Single(c => c.Text == button);
            // CanSelect stays false while the button or a parent is hidden or disabled, so this
            // waits for a shown, enabled button; the message names the button and its page.
            Assert.True(tb.Pump(() => b.CanSelect, 2000), button + " on " + page.Name);
            b.PerformClick();
        }

        /// <summary>
        /// Depth first, each control before its own children, so buttons inside group boxes are
        /// found too.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child))
                    yield return d;
            }
        }

        static void Set(Control c, string value)
        {
            var combo = c as ComboBox;
            // A combo box with an item of exactly that text selects it. A value with no exact item
            // falls through to the last branch and is typed as text. Check boxes and radio buttons
            // are checked whatever the value, which is null for them.
            if (combo != null && combo.FindStringExact(value) >= 0)
                combo.SelectedIndex = combo.FindStringExact(value);
            else if (c is CheckBox)
                ((CheckBox)c).Checked = true;
            else if (c is RadioButton)
                ((RadioButton)c).Checked = true;
            else
                c.Text = value;
        }

        /// <summary>Fill, Write, Clear (every field the Read fills is empty), Read (each shows
        /// what was written); returns what did not.</summary>
        static List<string> RoundTrip(ToolboxDriver tb, string tab, string spec)
        {
            TabPage page = tb.Get<TabPage>("tabPage" + tab);
            var fields = spec.Split('|').Select(f => f.Split(new[] { '=' }, 2)).ToList();
            var faults = new List<string>();
            // find strips a leading '~', so write-only fields are filled like any other.
            Func<string, Control> find = name => ToolboxDriver.Find(tb.Form, name.TrimStart('~'));
            // Check boxes and radio buttons report True or False and every other control its text,
            // so all fields compare as strings.
            Func<Control, string> shown = c => c is CheckBox ? ((CheckBox)c).Checked.ToString()
                : c is RadioButton ? ((RadioButton)c).Checked.ToString() : c.Text;
            foreach (var f in fields)
                Set(find(f[0]), f.Length > 1 ? f[1] : null);
            // The I2C page keeps six events, each selected, given its bytes and period, and
            // written on its own; the I2C check after the round trip then finds all six.
            if (tab == "I2c")
            {
                for (int ev = 0; ev < 6; ev++)
                {
                    tb.Get<ComboBox>("comboBoxI2cEvent").SelectedIndex = ev;
                    tb.Get<TextBox>("textBoxI2cEvent").Text = i2cEvents[ev];
                    // Index 3, the fourth event and the timer event, gets a period of 500; the
                    // others get 0.
                    tb.Get<TextBox>("textBoxI2cTimerEventPeriod").Text = ev == 3 ? "500" : "0";
                    Click(tb, page, "Write");
                }
            }
            else
                Click(tb, page, "Write");
            // Any error mark the Write left on a filled field counts as a fault.
            var errorProvider = tb.Get<ErrorProvider>("errorProvider");
            foreach (var f in fields)
                if (errorProvider.GetError(find(f[0])) != "")
                    faults.Add(tab + " Write " + f[0] + ": " + errorProvider.GetError(find(f[0])));
            // After Clear, a field with a value must show empty text and a check field must show
            // False. Fields marked '~' are left out here and after Read, since no Read fills them.
            Click(tb, page, "Clear");
            foreach (var f in fields.Where(f => !f[0].StartsWith("~")))
                if (shown(find(f[0])) != (f.Length > 1 ? "" : "False"))
                    faults.Add(tab + " Clear " + f[0] + ": " + shown(find(f[0])));
            // After Read each field must show the value written, or True for a check field; each
            // fault names the tab, the step, the control and what it showed.
            Click(tb, page, "Read");
            foreach (var f in fields.Where(f => !f[0].StartsWith("~")))
                if (shown(find(f[0])) != (f.Length > 1 ? f[1] : "True"))
                    faults.Add(tab + " Read " + f[0] + ": " + shown(find(f[0])));
            return faults;
        }

        /// <summary>
        /// One case per product, with the pages it checks in order; only BT_SPA goes over COM.
        /// </summary>
        [Theory]
        [InlineData(Product.BT_SPA, "BasicSettings Security Server Client Serial Optimization Misc Production")]
        [InlineData(Product.WLAN_SPA, "WlanLink WlanNetwork WlanService Optimization Misc Serial")]
        [InlineData(Product.BT_IO, "Io")]
        [InlineData(Product.BT_I2C, "I2c")]
        [InlineData(Product.Z_SPA, "ZLink")]
        public void EachTab_WriteClearRead_ShowsWhatWasWritten(Product product, string tabs)
        {
            using (var module = new SpaModule())
            using (var tb = Open(module, product, product == Product.BT_SPA))
            {
                var faults = new List<string>();
                foreach (string tab in tabs.Split(' '))
                {
                    if (tab == "Production")
                    {
                        // Ctrl+Alt+P shows the page.
                        tb.Call("FormMain_KeyDown", tb.Form, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.P));
                        // The Production page must be among the tabs after the key before its
                        // round trip runs.
                        Assert.Contains(tb.Get<TabPage>("tabPageProduction"), tb.Get<TabControl>("tabControlCmd").TabPages.Cast<TabPage>());
                    }
                    string spec;
                    // A key ending in /WLAN is taken for WLAN_SPA when one exists: Serial becomes
                    // Serial/WLAN, while WlanLink has no variant and uses its plain key.
                    faults.AddRange(RoundTrip(tb, tab, fill.TryGetValue(tab + (product == Product.WLAN_SPA ? "/WLAN" : ""), out spec) ? spec : fill[tab]));
                }
                // Faults from all tabs are gathered first, so one failing run lists every field
                // that went wrong.
                Assert.Empty(faults);
                Assert.Empty(tb.Messages);

                if (product == Product.BT_SPA)
                {
                    // Production's actions, over the COM port: each enters production mode first.
                    TabPage page = tb.Get<TabPage>("tabPageProduction");
                    foreach (string action in new[] { "buttonStableClock", "buttonStoreFactorySettings", "buttonBackupNvds" })
                        Click(tb, page, action);
                    Assert.Empty(tb.Messages);
                    // Eight commands: four for the stable clock (ATP, a read of AMRS, a set of
                    // AMRS, then AT*APSCT) and two each, ATP and the action's command, for the
                    // other two.
                    string[] sent = module.Commands;
                    Assert.Equal(new[] { "ATP", "AT*AMRS?", "AT*AMRS=9,2,2,3,2,1,0", "AT*APSCT", "ATP", "AT*AMSF", "ATP", "AT*AMSB" },
                        sent.Skip(sent.Length - 8));
                }
                // The WLAN key is write-only on the form, so it is checked quoted in the module's
                // AGFPWI=2 entry.
                if (product == Product.WLAN_SPA)
                    Assert.Equal("\"secret\"", module["AGFPWI=2"]);
                if (product == Product.BT_I2C)
                {
                    // Selecting each event again must bring back the bytes and period written for
                    // it.
                    var events = tb.Get<ComboBox>("comboBoxI2cEvent");
                    for (int ev = 0; ev < 6; ev++)
                    {
                        events.SelectedIndex = ev;
                        Assert.Equal(i2cEvents[ev], tb.Get<TextBox>("textBoxI2cEvent").Text);
                        Assert.Equal(ev == 3 ? "500" : "0", tb.Get<TextBox>("textBoxI2cTimerEventPeriod").Text);
                    }
                }
                if (product == Product.BT_IO)
                {
                    // Mirror swaps in and out on the pins in use.
                    Click(tb, tb.Get<TabPage>("tabPageIo"), "buttonIoMirror");
                    Assert.True(tb.Get<CheckBox>("checkBoxIoOut0").Checked);
                    Assert.False(tb.Get<CheckBox>("checkBoxIoOut3").Checked);
                    Assert.Equal("In", tb.Get<Label>("labelIoPin9").Text);
                }
            }
        }

        /// <summary>Fills the page's fields as in fill ("control=text") and clicks its button.</summary>
        static void FillAndClick(ToolboxDriver tb, string tab, string spec, string button)
        {
            // Every entry must carry '=', because f[1] is read without a length check.
            foreach (var f in spec.Split('|').Select(f => f.Split(new[] { '=' }, 2)))
                Set(ToolboxDriver.Find(tb.Form, f[0]), f[1]);
            Click(tb, tb.Get<TabPage>("tabPage" + tab), button);
        }

        [Fact]
        public void WlanWrite_AValueTypedAfterARefusedOne_IsStillSent_AndASpacedReplyIsRead()
        {
            using (var module = new SpaModule())
            using (var tb = Open(module, Product.WLAN_SPA))
            {
                // Each refused value ("x" for a number, a quote inside a name) comes just before a
                // typed value that is in no list.
                FillAndClick(tb, "Misc", "textBoxWdInactivityTimeout=x|comboBoxWlanRegDomain=5", "Write");
                FillAndClick(tb, "WlanLink", "comboBoxWlanAuthentication=x|comboBoxWlanEncryption=3|textBoxWlanUserName=a\"b|comboBoxWlanActiveKey= 3"
                    + "|textBoxWlanSsid=T\"N|comboBoxWlanChannel=36|comboBoxWlanOperationalMode=x|comboBoxWlanDataRate=5", "Write");
                // Every typed value arrived: 5 in AMRD, 3 in AGEM, the spaced " 3" as 3 in AGAFP,
                // and 36 in AGCH. Data rate 5 with link adaptation left unchecked arrives as 5,0
                // in AGRTE.
                Assert.Equal(new[] { "5", "3", "3", "36", "5,0" }, new[] { "AMRD", "AGEM", "AGAFP", "AGCH", "AGRTE" }.Select(k => module[k]));
                var errorProvider = tb.Get<ErrorProvider>("errorProvider");
                // None of the fields whose values were sent carries an error mark.
                Assert.Equal(new[] { "", "", "", "", "" }, new[] { "comboBoxWlanRegDomain", "comboBoxWlanEncryption", "comboBoxWlanActiveKey",
                    "comboBoxWlanChannel", "checkBoxWlanLinkAdaptation" }.Select(c => errorProvider.GetError(ToolboxDriver.Find(tb.Form, c))));

                module["AGRTE"] = " 11,1"; // a space after the colon
                // The leading space in the reply does not stop the read: rate 11 is shown and the
                // 1 checks link adaptation.
                Click(tb, tb.Get<TabPage>("tabPageWlanLink"), "Read");
                Assert.Equal("11", tb.Get<ComboBox>("comboBoxWlanDataRate").Text);
                Assert.True(tb.Get<CheckBox>("checkBoxWlanLinkAdaptation").Checked);
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void BtOverTcp_ABaudRateThatIsNoNumber_SpacedReplies_AndStableClock_Work()
        {
            using (var module = new SpaModule())
            using (var tb = Open(module, Product.BT_SPA))
            {
                // Neither a baud rate of fast nor a data bit count of eight stops the Write; the
                // module's AMRS entry changes after each one.
                FillAndClick(tb, "Serial", "comboBoxSerialBaudRate=fast|comboBoxSerialDataBits=7", "Write");
                Assert.Equal("0,2,0,0,0", module["AMRS"]);
                FillAndClick(tb, "Serial", "comboBoxSerialBaudRate=9600|comboBoxSerialDataBits=eight", "Write");
                Assert.Equal("5,0,0,0,0", module["AMRS"]);

                // Replies with a space after the colon.
                module["AMLP"] = " 5,1";
                module["AMDS"] = " 2,1";
                Click(tb, tb.Get<TabPage>("tabPageOptimization"), "Read");
                Click(tb, tb.Get<TabPage>("tabPageMisc"), "Read");
                // Both pages read their spaced replies: AMLP fills policy and parameter, and AMDS
                // checks the DTR connection and DSR default radios.
                Assert.Equal("5 - Policy 5|1 - Exit Sniff on Data|True|True", string.Join("|", tb.Get<ComboBox>("comboBoxMiscLinkPolicy").Text,
                    tb.Get<ComboBox>("comboBoxMiscParameter").Text, tb.Get<RadioButton>("radioButtonMiscDtrConnection").Checked,
                    tb.Get<RadioButton>("radioButtonMiscDsrDefault").Checked));

                // Over TCP too, the stable clock action ends with AT*APSCT and leaves no message.
                tb.Call("FormMain_KeyDown", tb.Form, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.P));
                Click(tb, tb.Get<TabPage>("tabPageProduction"), "buttonStableClock");
                Assert.Equal("AT*APSCT", module.Commands.Last());
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void Bond_PairingEventOnTheSecurityTab_OpensTheDialog_AndSendsItsAnswer()
        {
            using (var module = new SpaModule())
            using (var tb = Open(module, Product.BT_SPA))
            {
                TabPage security = tb.Get<TabPage>("tabPageSecurity");
                tb.Get<TextBox>("textBoxBond").Text = "0012F3000042";
                // Security mode (as the module keeps it), how the dialog is answered, what it sends.
                var cases = new[]
                {
                    new { Mode = "6", Passkey = (string)null, Button = "buttonAccept", Sent = "AT*AGUC=0012F3000042,1" },
                    new { Mode = "6", Passkey = (string)null, Button = "buttonReject", Sent = "AT*AGUC=0012F3000042,0" },
                    new { Mode = "7", Passkey = "654321", Button = "buttonAccept", Sent = "AT*AGUPE=0012F3000042,1,654321" },
                    new { Mode = "7", Passkey = "", Button = "buttonReject", Sent = "AT*AGUPE=0012F3000042,0" },
                    new { Mode = "5", Passkey = (string)null, Button = "buttonReject", Sent = "AT*AGB=0012F3000042" },
                };
                // Each case sets the module's mode, arms the dialog's answer, presses Bond and
                // waits for the answer to reach the module.
                foreach (var c in cases)
                {
                    module["AGSM"] = c.Mode;
                    string shown = null, console = null;
                    // The handler answers the next SimplePairing dialog and captures its title,
                    // address, passkey and the console text for checks made after Pump.
                    tb.On<SimplePairing>(d =>
                    {
                        // No assertion here: the dialog is answered from a timer.
                        shown = d.Text + "|" + ToolboxDriver.Find(d, "labelBdAddress").Text + "|" + ToolboxDriver.Find(d, "textBoxPasskey").Text;
                        console = tb.Get<TextBox>("textBoxConsole").Text;
                        if (c.Passkey != null)
                            ToolboxDriver.Find(d, "textBoxPasskey").Text = c.Passkey;
                        ToolboxDriver.Click(d, c.Button);
                    });
                    int before = module.Commands.Length;
                    Click(tb, security, "buttonBond");
                    // Modes 6 and 7 must show exactly two commands after the snapshot, the bond
                    // and the answer; mode 5 only needs AT*AGB as the last command, so its count
                    // is not checked.
                    Assert.True(tb.Pump(() => shown != null && module.Commands.Last() == c.Sent && (c.Mode == "5" || module.Commands.Length == before + 2)),
                        c.Mode + " " + c.Button + ": " + string.Join(" ", module.Commands.Skip(before)));
                    // The dialog shows the address and passkey of the event the console shows.
                    string[] dialog = shown.Split('|');
                    Assert.Contains(c.Mode == "6" ? "User Confirmation" : c.Mode == "7" ? "Passkey Entry" : "Passkey Display", dialog[0]);
                    Assert.Equal("0012F3000042", dialog[1]);
                    // Mode 7 asks for a passkey, so the dialog's box starts empty; the other modes
                    // show six digits.
                    Assert.Matches(c.Mode == "7" ? "^$" : "^[0-9]{6}$", dialog[2]);
                    // The event line in the console holds the same address and, outside mode 7,
                    // the same six digits the dialog showed.
                    Assert.Contains((c.Mode == "7" ? "*AGUPE:" : c.Mode == "6" ? "*AGUC:" : "*AGUPD:") + "0012F3000042" + (c.Mode == "7" ? "" : "," + dialog[2]) + "\r", console);
                }
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void InquiryDiscoveryAndScan_ListTheModulesAround_AndAChoiceFillsThePeerOrNetwork()
        {
            using (var module = new SpaModule())
            using (var peer = new SpaModule("0012F30000B1"))
            using (var hidden = new SpaModule("0012F30000C1"))
            {
                // The peer carries a name, a network, a security value and a channel, which the
                // searches and the scan return.
                peer["AGLN"] = "\"Peer B\"";
                peer["AGSSID"] = "\"TabNet\"";
                peer["AGEM"] = "3"; // TKIP: scan security mode 2
                peer["AGCH"] = "6";
                hidden["AGDM"] = "1"; // not discoverable: no inquiry finds it; a scan does
                using (var tb = Open(module, Product.BT_SPA))
                {
                    TabPage client = tb.Get<TabPage>("tabPageClient");
                    ComboBox results = tb.Get<ComboBox>("comboBoxClientInquiryResult");
                    var lists = new List<string>();
                    // Three searches run in turn, and the list after each one is kept as a single
                    // ';'-joined string.
                    foreach (string search in new[] { "buttonClientInquiry", "buttonClientInquiryExtended", "buttonDeviceDiscovery" })
                    {
                        Click(tb, client, search);
                        lists.Add(string.Join(";", results.Items.Cast<string>()));
                    }
                    // The plain inquiry lists only the address and 001F00; the extended inquiry
                    // and device discovery add the quoted name.
                    Assert.Equal(new[] { "0012F30000B1, 001F00", "0012F30000B1, 001F00, \"Peer B\"", "0012F30000B1, 001F00, \"Peer B\"" }, lists);
                    // Picking the first entry copies its address into the client address box.
                    results.SelectedIndex = 0;
                    Assert.Equal("0012F30000B1", tb.Get<TextBox>("textBoxClientBdAddr").Text);
                    Assert.Empty(tb.Messages);

                    // A name whose UTF-8 bytes (as the module keeps a name written to it) come in
                    // one read each; a discovery whose entries come in the read of its OK.
                    peer["AGLN"] = Encoding.GetEncoding(28591).GetString(Encoding.UTF8.GetBytes("\"Peer B\u00e9\""));
                    module.BytePause = 5;
                    Click(tb, client, "buttonClientInquiryExtended");
                    // Even with the bytes read separately, the two bytes of é come out as é.
                    Assert.Equal(new[] { "0012F30000B1, 001F00, \"Peer B\u00e9\"" }, results.Items.Cast<string>());
                    module.BytePause = 0;
                    module.DiscoveryPause = 0;
                    Click(tb, client, "buttonDeviceDiscovery");
                    Assert.Equal(new[] { "0012F30000B1, 001F00, \"Peer B\u00e9\"" }, results.Items.Cast<string>());
                    Assert.Empty(tb.Messages);
                    // Disconnected so a second toolbox can open the same module.
                    tb.Get<Button>("buttonConnect").PerformClick();
                }
                // Port is no longer 0, so Open connects to the server that is already running.
                using (var tb = Open(module, Product.WLAN_SPA))
                {
                    ComboBox scan = tb.Get<ComboBox>("comboBoxWlanScan");
                    Click(tb, tb.Get<TabPage>("tabPageWlanLink"), "buttonWlanScan");
                    // The scan also finds the hidden module, with an empty network name; the
                    // peer's AGEM of 3 appears as the last field, 2.
                    Assert.Equal(new[] { "0012F30000B1,6,\"TabNet\",-40,60,2", "0012F30000C1,1,\"\",-50,50,0" }, scan.Items.Cast<string>());
                    scan.SelectedIndex = 0;
                    // Choosing the first entry fills the SSID without quotes and the channel, and
                    // sets authentication and encryption from that last field.
                    Assert.Equal("TabNet", tb.Get<TextBox>("textBoxWlanSsid").Text);
                    Assert.Equal("6", tb.Get<ComboBox>("comboBoxWlanChannel").Text);
                    Assert.Equal("2 - WPA/WPA2 PSK", tb.Get<ComboBox>("comboBoxWlanAuthentication").Text);
                    Assert.Equal("3 - TKIP", tb.Get<ComboBox>("comboBoxWlanEncryption").Text);
                    Assert.Empty(tb.Messages);

                    // Other line-end characters (Serial tab: S3 14, S4 12): the scan's and an
                    // inquiry's entries, as Spa returns them, are the same.
                    tb.Get<TextBox>("textBoxLineTermChar").Text = "14";
                    tb.Get<TextBox>("textBoxRspFormChar").Text = "12";
                    // Writing the Serial tab sends the new characters to the module before Spa is
                    // driven directly.
                    Click(tb, tb.Get<TabPage>("tabPageSerial"), "Write");
                    tb.Call("consoleDeactivate");
                    Spa spa = tb.Get<Spa>("spa");
                    string[] found = null;
                    Assert.True(spa.WlanScan(tb.Get<Stream>("serial"), ref found));
                    // Spa's scan entries carry one field more than the combo items, and its
                    // inquiry entries have no space after the commas, even with the changed line
                    // ends.
                    Assert.Equal(new[] { "0012F30000B1,6,\"TabNet\",-40,60,2,1", "0012F30000C1,1,\"\",-50,50,0,1" }, found);
                    Assert.True(spa.Inquiry(tb.Get<Stream>("serial"), true, ref found));
                    Assert.Equal(new[] { "0012F30000B1,001F00,\"Peer B\u00e9\"" }, found);
                    Assert.Empty(tb.Messages);
                }
            }
        }

        [Fact]
        public void UserDefined_EachButtonSendsItsCommand_CtrlAltUToggles_TheTextsAreKept()
        {
            using (var module = new SpaModule())
            using (var tb = Open(module, Product.BT_SPA))
            {
                TabControl tabs = tb.Get<TabControl>("tabControlCmd");
                TabPage user = tb.Get<TabPage>("tabPageUser");
                // The same key event is used twice: the first press hides the user page, the
                // second shows it again.
                var ctrlAltU = new KeyEventArgs(Keys.Control | Keys.Alt | Keys.U);
                tb.Call("FormMain_KeyDown", tb.Form, ctrlAltU);
                Assert.DoesNotContain(user, tabs.TabPages.Cast<TabPage>());
                tb.Call("FormMain_KeyDown", tb.Form, ctrlAltU);
                Assert.Contains(user, tabs.TabPages.Cast<TabPage>());

                // Button 1 holds two commands joined by <LF>; buttons 2 to 10 each hold one AMMP
                // command.
                var texts = Enumerable.Range(1, 10).Select(i => i == 1 ? "AT*AGLN=\"User 1\",1<LF>AT*AGLN?" : "AT*AMMP=" + i + ",1").ToArray();
                for (int i = 1; i <= 10; i++)
                    tb.Get<TextBox>("textBoxAtCmd" + i).Text = texts[i - 1];
                // <LF> separates commands, so ten buttons give eleven expected commands.
                var expected = texts.SelectMany(t => t.Split(new[] { "<LF>" }, StringSplitOptions.None)).ToList();
                int before = module.Commands.Length;
                for (int i = 1; i <= 10; i++)
                    Click(tb, user, "buttonAtCmd" + i);
                // The count is polled first, then the order is compared.
                Assert.True(tb.Pump(() => module.Commands.Length >= before + expected.Count));
                Assert.Equal(expected, module.Commands.Skip(before));
                // The replies are not read by the buttons: the console shows them.
                Assert.True(tb.Pump(() => tb.Get<TextBox>("textBoxConsole").Text.Contains("*AGLN:\"User 1\"")));

                // Closing writes the settings file, where each text must appear whole under
                // userDefinedAtCmd and its number, <LF> included as typed, ended by a newline.
                tb.Close();
                string ini = File.ReadAllText(tb.IniFile);
                for (int i = 1; i <= 10; i++)
                    Assert.Contains("userDefinedAtCmd" + i + "=" + texts[i - 1] + Environment.NewLine, ini);
            }
        }
    }
}
