using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectShowsTheUnitAndDisconnectHidesIt()
        {
            Ui.Run(app =>
            {
                app.Connect();
                Assert.StartsWith("BN880-4CH-2T2R", app.Text("labelCardType"));
                Assert.StartsWith("SDI over IP gateway", app.Text("labelCardFunction"));
                Assert.StartsWith("HW2", app.Text("labelCardHW"));
                Assert.StartsWith("3.2.1", app.Text("labelCardFW"));
                Assert.Equal("GV0012345", app.Text("labelCardSerial"));
                var tree = app.Get<TreeView>("treeViewDevice");
                Assert.True(tree.Visible);
                Assert.Equal(new[] { "Unit Info", "Interface", "Ch1 (Encap)", "Ch2 (Decap)", "Ch3 (Encap)", "Ch4 (Decap)", "NMOS", "PTP", "Settings" },
                    tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.True(app.Get<GroupBox>("groupBoxSFPinfo").Visible);
                Assert.Equal("GALRE OPTICS", app.Text("labelSfpManufacturer").Trim('\0', ' '));

                app.Click("btnConnect");
                Assert.Equal("Info: Connection is closed", app.Said());
                Assert.False(tree.Visible);
                Assert.False(app.Get<TabControl>("tabControlBC880").Visible);
                Assert.Equal("Connect", app.Text("btnConnect"));
            });
        }
    }
}
