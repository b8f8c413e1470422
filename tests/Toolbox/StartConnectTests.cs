// Issue 6: the toolbox starts with the product dialog, connects over TCP or a COM port, reports a
// failed connection, and keeps its settings for the next start.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Serial_Port_Adapter_Toolbox;
using Stubs;
using Xunit;
using Product = Serial_Port_Adapter_Toolbox.ProductSelection.Product;

namespace Tests.Toolbox
{
    /// <summary>
    /// Each test starts its own ToolboxDriver; the settings test starts a second one on the first
    /// driver's IniFile.
    /// </summary>
    public class StartConnectTests
    {
        [Fact]
        public void Start_AsksForTheProduct_ThenShowsItsTitleAndTabs()
        {
            using (var tb = new ToolboxDriver())
            {
                // Starting with WLAN_SPA shows only the product choice dialog, and the title and
                // set of tabs follow from that product.
                tb.Start(Product.WLAN_SPA);

                Assert.Equal(new[] { "ProductSelection" }, tb.Dialogs);
                Assert.Equal("WLAN Serial Port Adapter Toolbox (Version 2.0 Build 0.0)", tb.Form.Text);
                string[] pages = tb.Get<TabControl>("tabControlCmd").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
                // The three tabPageWlan pages come first, then the client, serial, optimization,
                // misc and user pages, in this order.
                Assert.Equal(new[] { "tabPageWlanLink", "tabPageWlanNetwork", "tabPageWlanService", "tabPageClient",
                    "tabPageSerial", "tabPageOptimization", "tabPageMisc", "tabPageUser" }, pages);
            }
        }

        [Fact]
        public void ConnectTcp_ShowsTheAddress_DisconnectRestores_CancelDoesNotConnect()
        {
            using (var module = new SpaModule())
            using (var tb = new ToolboxDriver())
            {
                module.ServeTcp(IPAddress.Loopback, 0);
                tb.Start(Product.BT_SPA);
                Button connect = tb.Get<Button>("buttonConnect");

                tb.ConnectTcp("127.0.0.1", module.Port);
                Assert.Equal("TCP://127.0.0.1 : " + module.Port, tb.Status);
                Assert.Equal("Disconnect", connect.Text);

                // A second click on the same button disconnects.
                connect.PerformClick();
                Assert.Equal("Not Connected", tb.Status);
                Assert.Equal("Connect", connect.Text);

                // The dialog's OK counts only for the time it was given.
                tb.On<SerialSettings>(d => ToolboxDriver.Click(d, "buttonCancel"));
                connect.PerformClick();
                Assert.Equal("Not Connected", tb.Status);
                // SerialSettings appears twice: once answered with OK by ConnectTcp, and once
                // answered with Cancel here.
                Assert.Equal(new[] { "ProductSelection", "SerialSettings", "SerialSettings" }, tb.Dialogs);
                Assert.Empty(tb.Messages);
            }
        }

        [Fact]
        public void ConnectCom_ShowsThePortAndItsSettings()
        {
            using (var module = new SpaModule())
            using (var tb = new ToolboxDriver())
            {
                module.ServePty();
                tb.Start(Product.BT_SPA);

                // The arguments are baud rate, data bits, parity, stop bits and flow control,
                // which the status shows as 7-E-2 No Flow.
                tb.ConnectCom(module.PortName, "115200", "7", "Even", "2", "None");

                Assert.Empty(tb.Messages);
                Assert.Equal(module.PortName + " 115200 7-E-2 No Flow", tb.Status);
                Assert.Equal("Disconnect", tb.Get<Button>("buttonConnect").Text);
                // Disconnected before the module and driver are disposed.
                tb.Get<Button>("buttonConnect").PerformClick();
            }
        }

        [Fact]
        public void ConnectFails_ShowsError_AndTheWindowStaysUsable()
        {
            // The listener takes a free port and stops at once, so nothing listens there when the
            // toolbox connects.
            var nothing = new TcpListener(IPAddress.Loopback, 0);
            nothing.Start();
            int port = ((IPEndPoint)nothing.LocalEndpoint).Port;
            nothing.Stop();
            using (var module = new SpaModule())
            using (var tb = new ToolboxDriver())
            {
                module.ServeTcp(IPAddress.Loopback, 0);
                tb.Start(Product.BT_SPA);

                tb.ConnectTcp("127.0.0.1", port);
                // The failed connect gives exactly one message, which starts with ERROR.
                Assert.StartsWith("ERROR: ", Assert.Single(tb.Messages));
                Assert.Equal("Not Connected", tb.Status);
                Assert.Equal("Connect", tb.Get<Button>("buttonConnect").Text);

                // The same window then connects to the real module.
                tb.ConnectTcp("127.0.0.1", module.Port);
                Assert.Equal("Disconnect", tb.Get<Button>("buttonConnect").Text);
                tb.Get<Button>("buttonConnect").PerformClick();
            }
        }

        [Fact]
        public void Settings_ChangeWlanControlChars_AndTheFileKeepsConnectionBondAndCommands()
        {
            using (var module = new SpaModule())
            using (var first = new ToolboxDriver())
            {
                module.ServeTcp(IPAddress.Loopback, 0);
                first.Start(Product.WLAN_SPA);
                // For WLAN_SPA the control character group is enabled; the handler sets Bs to 127
                // and presses OK.
                first.On<Settings>(d =>
                {
                    Assert.True(ToolboxDriver.Find(d, "groupBoxCtrlChars").Enabled);
                    ToolboxDriver.Find(d, "textBoxBs").Text = "127";
                    ToolboxDriver.Click(d, "buttonOk");
                });
                first.Get<MenuItem>("menuItemFileSettings").PerformClick();
                // bS holds the new value as soon as the dialog closes.
                Assert.Equal("127", first.Get<string>("bS"));

                // Connecting and disconnecting once puts the TCP address among the settings the
                // file keeps.
                first.ConnectTcp("127.0.0.1", module.Port);
                first.Get<Button>("buttonConnect").PerformClick();
                first.Get<TextBox>("textBoxBond").Text = "0012F3A0B1C2";
                first.Get<TextBox>("textBoxAtCmd1").Text = "AT*AGLN?";
                // The first toolbox is closed before the second starts on the same file.
                first.Close();

                using (var next = new ToolboxDriver(first.IniFile))
                {
                    next.On<SerialSettings>(d => ToolboxDriver.Click(d, "buttonOk"));
                    // No product is given; the title checked below shows the product came from the
                    // file.
                    next.Start(null);
                    Assert.StartsWith("WLAN ", next.Form.Text);
                    Assert.Equal("0012F3A0B1C2", next.Get<TextBox>("textBoxBond").Text);
                    Assert.Equal("AT*AGLN?", next.Get<TextBox>("textBoxAtCmd1").Text);

                    // The Connect click opens SerialSettings, which is answered with OK, and
                    // connects to the kept TCP address; bS still holds the kept control character.
                    next.Get<Button>("buttonConnect").PerformClick();
                    Assert.Equal("TCP://127.0.0.1 : " + module.Port, next.Status);
                    Assert.Equal("127", next.Get<string>("bS"));
                    next.Get<Button>("buttonConnect").PerformClick();
                }
            }
        }
    }
}
