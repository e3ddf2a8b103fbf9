using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Returns the texts of the root node's direct children, in tree order.
        /// </summary>
        private static string[] Channels(App app)
        {
            return app.Get<TreeView>("treeViewDevice").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void ConnectShowsTheUnitAndDisconnectHidesIt()
        {
            Ui.Run(app =>
            {
                app.Connect();
                // StartsWith is used because these labels can carry more text after the value.
                Assert.StartsWith("BN880-4CH-2T2R", app.Text("labelCardType"));
                Assert.StartsWith("SDI over IP gateway", app.Text("labelCardFunction"));
                Assert.StartsWith("HW2", app.Text("labelCardHW"));
                Assert.StartsWith("3.2.1", app.Text("labelCardFW"));
                Assert.Equal("GV0012345", app.Text("labelCardSerial"));
                Assert.True(app.Get<TreeView>("treeViewDevice").Visible);
                Assert.Equal(new[] { "Unit Info", "Interface", "Ch1 (Encap)", "Ch2 (Decap)", "Ch3 (Encap)", "Ch4 (Decap)", "NMOS", "PTP", "Settings" }, Channels(app));
                Assert.True(app.Get<GroupBox>("groupBoxSFPinfo").Visible);
                Assert.Equal(100, app.Get<ProgressBar>("progressBar1").Value);

                // The connect button toggles: while connected, a click disconnects.
                app.Click("btnConnect");
                Assert.Equal("Info: Connection is closed", app.Said());
                Assert.False(app.Get<TreeView>("treeViewDevice").Visible);
                Assert.False(app.Get<TabControl>("tabControlBC880").Visible);
                Assert.Equal("Connect", app.Text("btnConnect"));
            });
        }

        [Fact]
        public void FileMenuConnectsATwoChannelCardWithoutChannels3And4()
        {
            Ui.Run(app =>
            {
                // Picks entry 1, past the placeholder at index 0, instead of going through
                // Connect.
                app.Choose("cBoxComPort", app.Get<ComboBox>("cBoxComPort").Items[1].ToString());
                app.Click("btnFile");
                app.Click("btnConnect2");
                Assert.Equal(22, app.Get<Panel>("fileTabPanel").Height);
                // With a 2CH card type the tree has no Ch3 or Ch4 nodes.
                Assert.Equal(new[] { "Unit Info", "Interface", "Ch1 (Encap)", "Ch2 (Decap)", "NMOS", "PTP", "Settings" }, Channels(app));
            }, CardLine.Image("\"BN880-4CH-2T2R\"", "\"BN880-2CH-1T1R\""));
        }

        [Fact]
        public void AFullDeviceTableConnects()
        {
            Ui.Run(app =>
            {
                app.Connect();
                Assert.Equal("", app.Said());
                // A device table with two more entries still connects with no message and shows
                // the fourth SFP button.
                Assert.True(app.Get<Button>("buttonSFP4").Visible);
            }, CardLine.Image("01 00 100 1A 10 10 1B 1B 1B 1B 11", "01 00 100 1A 10 10 1B 1B 1B 1B 11 10 10"));
        }

        [Fact]
        public void ConnectRefusesThePlaceholderAnUnknownCardAndACardNotReady()
        {
            Ui.Run(app =>
            {
                // With no port chosen, the placeholder entry is still selected, so the port is
                // never opened.
                app.Click("btnConnect");
                Assert.Equal("Error: Select a valid COM port", app.Said());
                Assert.False(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
            });
            Ui.Run(app =>
            {
                app.Connect();
                // An unknown card type leaves the port closed and the tree hidden.
                Assert.Equal("Error: No compatable device detected", app.Said());
                Assert.False(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.False(app.Get<TreeView>("treeViewDevice").Visible);
            }, CardLine.Image("\"BN880-4CH-2T2R\"", "\"XY123-4CH\""));
            Ui.Run(app =>
            {
                app.Connect();
                // Unlike the unknown card, this type leaves the port open while the tree stays
                // hidden.
                Assert.StartsWith("Error: Device not ready", app.Said());
                Assert.True(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.False(app.Get<TreeView>("treeViewDevice").Visible);
            }, CardLine.Image("\"BN880-4CH-2T2R\"", "\"BN880-MISSING\""));
        }
    }
}
