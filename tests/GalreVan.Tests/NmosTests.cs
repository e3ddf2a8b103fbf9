/*
 * Covers the NMOS page reached through treeNodeNMOS after Connect. The first test reads back the
 * registry, status and DNS fields the connected card reports. The other two press btnSetNMOSParams
 * and answer Yes to its prompt. A successful set is checked both by the message from Said and by
 * entries in the card's write log, while refused sets must leave the log without the mode write.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class NmosTests
    {
        [Fact]
        public void NmosPageShowsRegistryAndStatus()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeNMOS");
                Assert.Equal("CONNECTED", app.Text("labelNMOSStat"));
                Assert.Equal("192.168.10.5", app.Text("textBoxNMOSResgistryAddress"));
                Assert.Equal("8010", app.Text("textBoxNMOSResgistryPort"));
                Assert.Equal("3600 seconds", app.Text("textBoxNMOSUptime"));
                Assert.Equal("7", app.Text("textBoxNMOSConnectionCount"));
                Assert.Equal(new[] { 1 }, app.Get<CheckedListBox>("checkedListBoxNMOSRegistryMode").CheckedIndices.Cast<int>());
                Assert.True(app.Get<CheckBox>("checkBoxNMOSMDNS").Checked);
                Assert.Equal("192.168.10.2", app.Text("textBoxNMOSDNSServAddr"));
                Assert.Equal("192.168.10.3", app.Text("textBoxNMOSMDNSServAddr"));
                Assert.Equal("_nmos-register._tcp.galrevan.local", app.Text("textBoxNMOSDNSRegService").Replace("\0", ""));
                // The port box is enabled here with registry mode index 1 ticked; ticking index 0
                // in the next test disables it.
                Assert.True(app.Get<TextBox>("textBoxNMOSResgistryPort").Enabled);
            });
        }

        [Fact]
        public void SetWritesPortModeAndMdns()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeNMOS");
                app.Type("textBoxNMOSResgistryPort", "8080");
                app.Pick("checkedListBoxNMOSRegistryMode", 0);
                Assert.False(app.Get<TextBox>("textBoxNMOSResgistryPort").Enabled);
                app.Get<CheckBox>("checkBoxNMOSMDNS").Checked = false;
                app.Click("btnSetNMOSParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                // 8080 is 0x1F90, so the port goes out as two bytes, high byte first: 1F then 90.
                Assert.True(app.Card.Logged("write 10/49 @6: 1F 90"));
                Assert.True(app.Card.Logged("write 10/49 @0: 03"));
                // After the write the fields must still hold the edited values, not the 8010, mode
                // index 1 and ticked mDNS shown on connect.
                Assert.Equal("8080", app.Text("textBoxNMOSResgistryPort"));
                Assert.Equal(new[] { 0 }, app.Get<CheckedListBox>("checkedListBoxNMOSRegistryMode").CheckedIndices.Cast<int>());
                Assert.False(app.Get<CheckBox>("checkBoxNMOSMDNS").Checked);
            });
        }

        [Fact]
        public void SetRefusesBadFieldsAndNoChange()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeNMOS");
                app.Click("btnSetNMOSParams", DialogResult.Yes);
                // Pressing Set with nothing edited is refused before any field is range-checked.
                Assert.Equal("Error: No parameters has been changed", app.Said());
                app.Type("textBoxNMOSResgistryPort", "65536");
                app.Click("btnSetNMOSParams", DialogResult.Yes);
                Assert.Equal("Error: IP Port is out of bounds (1-65535)", app.Said());
                // A lowercase l makes the text non-numeric, and this is expected to give the same
                // out-of-bounds message as 65536.
                app.Type("textBoxNMOSResgistryPort", "80l0");
                app.Click("btnSetNMOSParams", DialogResult.Yes);
                Assert.Equal("Error: IP Port is out of bounds (1-65535)", app.Said());
                app.Type("textBoxNMOSResgistryPort", "8010");
                app.Type("textBoxNMOSMDNSServAddr", "mdns.local");
                app.Click("btnSetNMOSParams", DialogResult.Yes);
                Assert.Equal("Error: MDNS Addr is invalid", app.Said());
                // None of the four refused presses may produce the mode write seen in the
                // successful test.
                Assert.False(app.Card.Logged("write 10/49 @0: 03", 100));
            });
        }
    }
}
