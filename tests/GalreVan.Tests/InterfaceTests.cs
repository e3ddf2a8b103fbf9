/*
 * Exercises the interface page. Selecting its node reads the host name, temperature, link states,
 * addresses, DHCP and FEC choices, licence colours and run time into the page. Each interface's
 * Set button writes that interface's fields after a Yes, and the tests confirm the writes by
 * reading back with the Get button. The refusal tests pin the order of checks: no change, host
 * name length, address range, a gateway outside the subnet, and both interfaces in one network.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class InterfaceTests
    {
        [Fact]
        public void InterfacePageShowsTheHostValues()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeInterface");
                // Index 1 of the tab control is the page this node opens.
                Assert.Equal(1, app.Get<TabControl>("tabControlBC880").SelectedIndex);
                Assert.Equal("NMOS", app.Text("labelProtocol"));
                Assert.Equal("Interface (25G)", app.Text("groupBoxPrimary"));
                Assert.Equal("galrevan-01", app.Text("txtBoxHostName").TrimEnd('\0'));
                Assert.Equal("+42 degC", app.Text("labelTempVal"));
                Assert.Equal("Link up - 25G", app.Text("labelPriLinkStat"));
                Assert.Equal("00:1A:2B:3C:4D:5E", app.Text("txtBoxPriMACAddr"));
                Assert.Equal("192.168.10.20", app.Text("txtBoxPriIPAddr"));
                Assert.Equal("255.255.255.0", app.Text("txtBoxPriSubnetMask"));
                Assert.Equal("192.168.10.1", app.Text("txtBoxPriGateway"));
                Assert.True(app.Get<RadioButton>("rBtnPriDhcpDisable").Checked);
                Assert.True(app.Get<RadioButton>("rBtnPriFecRS").Checked);
                Assert.Equal("Link up - 10G", app.Text("labelSecLinkStat"));
                Assert.Equal("10.0.20.30", app.Text("txtBoxSecIPAddr"));
                Assert.Equal("10.0.20.1", app.Text("txtBoxSecGateway"));
                Assert.True(app.Get<RadioButton>("rBtnSecDhcpEnable").Checked);
                Assert.True(app.Get<RadioButton>("rBtnSecFecNone").Checked);
                // Licence states are asserted through the label colour alone.
                Assert.Equal(Color.Green, app.Get<Label>("labelUHDlicense").ForeColor);
                Assert.Equal(Color.Red, app.Get<Label>("labelFrameSyncLicense").ForeColor);
                Assert.Equal(Color.Green, app.Get<Label>("labelCleanSwitchLicense").ForeColor);
                Assert.Equal("+72 degC", app.Text("labelMaxTemperature"));
                // The match is exact and includes the trailing space.
                Assert.Equal("300d 5h 30m ", app.Text("labelTotalRunTime"));
            });
        }

        [Fact]
        public void SetPrimaryWritesTheEditedAddress()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeInterface");
                app.Type("txtBoxPriIPAddr", "192.168.10.77");
                app.Click("btnSetPriParams", DialogResult.Yes);
                app.WaitFor("Write successful!");
                Assert.True(app.Card.Logged("write 10/08 @69: 4D 0A A8 C0"));
                // Clearing the box before Get shows that the value comes back from the card, not
                // from the box.
                app.Type("txtBoxPriIPAddr", "");
                app.Click("btnGetBC880HostParams");
                Assert.Equal("192.168.10.77", app.Text("txtBoxPriIPAddr"));
                // Writing the primary interface leaves the secondary address unchanged.
                Assert.Equal("10.0.20.30", app.Text("txtBoxSecIPAddr"));
            });
        }

        [Fact]
        public void SetSecondaryWritesTheEditedGatewayAndDhcp()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeInterface");
                app.Type("txtBoxSecGateway", "10.0.20.254");
                app.Get<RadioButton>("rBtnSecDhcpDisable").Checked = true;
                app.Click("btnSetSecParams", DialogResult.Yes);
                app.WaitFor("Write successful!");
                // Waits for the secondary write to be logged before reading back.
                Assert.True(app.Card.Logged("write 10/08 @81: 00"));
                app.Click("btnGetBC880HostParams");
                Assert.Equal("10.0.20.254", app.Text("txtBoxSecGateway"));
                Assert.True(app.Get<RadioButton>("rBtnSecDhcpDisable").Checked);
                // Setting the secondary interface leaves the primary gateway unchanged.
                Assert.Equal("192.168.10.1", app.Text("txtBoxPriGateway"));
            });
        }

        [Fact]
        public void SetPrimaryRefusesBadAddressesAndNoChange()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeInterface");
                app.Click("btnSetPriParams", DialogResult.Yes);
                Assert.Equal("Error: No parameters has been changed", app.Said());
                // This name is 19 characters, over the 16-character limit.
                app.Type("txtBoxHostName", "a-host-name-over-16");
                app.Click("btnSetPriParams", DialogResult.Yes);
                Assert.Equal("Error: Host Name is too long (Max 16 characters)", app.Said());
                app.Type("txtBoxHostName", "galrevan-02");
                // A last octet of 300 is above 255.
                app.Type("txtBoxPriIPAddr", "192.168.10.300");
                app.Click("btnSetPriParams", DialogResult.Yes);
                Assert.Equal("Error: Primary IP is out of bounds", app.Said());
                app.Type("txtBoxPriIPAddr", "192.168.10.20");
                app.Type("txtBoxPriGateway", "192.168.11.1");
                app.Click("btnSetPriParams", DialogResult.Yes);
                Assert.StartsWith("Error: Invalid gateway IP", app.Said());
                // Answering No to the commit prompt leaves the warning as the last message, so
                // nothing follows it, not even the gateway error.
                app.Click("btnSetPriParams", DialogResult.No);
                Assert.Equal("Warning: Commit changes?", app.Said());
                // None of the refused Sets may have written, and a 100 ms wait is enough to show
                // it.
                Assert.False(app.Card.Logged("write 10/08 @4:", 100));
            });
        }

        [Fact]
        public void SetSecondaryRefusesBothInterfacesInOneSubnet()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeInterface");
                app.Type("txtBoxSecIPAddr", "192.168.10.30");
                app.Type("txtBoxSecGateway", "192.168.10.1");
                app.Click("btnSetSecParams", DialogResult.Yes);
                Assert.Equal("Error: Primary and Secondary Interface can not be configured to be in the same network", app.Said());
                Assert.False(app.Card.Logged("write 10/08 @69:", 100));
            });
        }
    }
}
