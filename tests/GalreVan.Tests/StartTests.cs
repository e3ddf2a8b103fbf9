/*
 * Checks the window as it first loads, before any connection: its title, the COM port combo box
 * placeholder with a COM5 entry listed, and a hidden device tree.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowLoadsWithThePortList()
        {
            Ui.Run(app =>
            {
                Assert.Equal("GalreVan - v1.3", app.Form.Text);
                var ports = app.Get<ComboBox>("cBoxComPort");
                Assert.Equal("--Select COM port--", ports.Text);
                Assert.Contains(ports.Items.Cast<string>(), item => item.StartsWith("COM5 - "));
                Assert.False(app.Get<TreeView>("treeViewDevice").Visible);
            });
        }
    }
}
