using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class AncillaryTests
    {
        [Fact]
        public void AncillaryPageShowsBothFlowsOfTheChannel()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Anc");
                Assert.Equal("Channel 2", app.Text("groupBoxAnc"));
                // Flow names can come back with trailing NUL padding, so they are trimmed before
                // comparing.
                Assert.Equal("Ch2 Anc Pri", app.Text("txtBoxPriAncFlowName").TrimEnd('\0'));
                Assert.Equal("01:00:5E:0C:1C:11", app.Text("txtBoxPriAncDstMAC"));
                Assert.Equal("192.168.10.71", app.Text("txtBoxPriAncSrcIP"));
                Assert.Equal("7014", app.Text("txtBoxPriAncDstPort"));
                Assert.Equal("Ch2 Anc Sec", app.Text("txtBoxSecAncFlowName").TrimEnd('\0'));
                Assert.Equal("10.0.20.71", app.Text("txtBoxSecAncSrcIP"));
                // CheckedIndices is a non-generic collection, so it is cast to int before it is
                // compared with the expected indices.
                Assert.Equal(new[] { 0, 4 }, app.Get<CheckedListBox>("checkedListBoxSecAncPacketFiltering").CheckedIndices.Cast<int>());
                Assert.True(app.Get<GroupBox>("groupBoxPriAncPacketFiltering").Visible);

                // Channel 3 is listed as Encap in the tree, and on it the primary packet filter
                // group is hidden.
                app.Select("treeNodeCh3Anc");
                Assert.Equal("Ch3 Anc Pri", app.Text("txtBoxPriAncFlowName").TrimEnd('\0'));
                Assert.False(app.Get<GroupBox>("groupBoxPriAncPacketFiltering").Visible);
            });
        }

        [Fact]
        public void SetWritesTheEditedFieldsOfBothFlows()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Anc");
                app.Get<CheckBox>("checkBoxPriAncFlowStatus").Checked = false;
                app.Get<CheckedListBox>("checkedListBoxPriAncPacketFiltering").SetItemChecked(5, true);
                app.Pick("checkedListBoxPriAncPacketFiltering", 5);
                app.Type("txtBoxSecAncSrcPort", "7100");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                Assert.True(app.Card.Logged("write 10/1C @44: 00"));
                Assert.True(app.Card.Logged("write 10/1C @61: 61"));
                // 7100 is 0x1BBC, so the secondary source port is written high byte first, as 1B
                // BC.
                Assert.True(app.Card.Logged("write 10/1D @18: 1B BC"));
                Assert.False(app.Get<CheckBox>("checkBoxPriAncFlowStatus").Checked);
                Assert.Equal("7100", app.Text("txtBoxSecAncSrcPort"));
            });
        }

        [Fact]
        public void FilterIsWrittenOnlyWhenShownAndEditedSinceTheLastRead()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Anc");
                app.Pick("checkedListBoxPriAncPacketFiltering", 1);
                // Get re-reads the card and discards the earlier pick, so the following Set finds
                // nothing changed.
                app.Click("btnGetAncParams");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Error: No parameters has been changed", app.Said());

                // On Channel 3 the filter group is hidden, so the pick must not reach the card,
                // even though the name edit makes Set write.
                app.Select("treeNodeCh3Anc");
                app.Pick("checkedListBoxPriAncPacketFiltering", 1);
                app.Type("txtBoxPriAncFlowName", "Ch3 data");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                // Absence is checked with a 100 ms wait instead of the default 2 s.
                Assert.False(app.Card.Logged("write 10/1C @61", 100));
            });
        }

        [Fact]
        public void SetRefusesBadFields()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Anc");
                app.Type("txtBoxPriAncDstIP", "239.1.1.1.1");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Destination IP is invalid", app.Said());
                app.Type("txtBoxPriAncDstIP", "239.1.1.1");
                // "70l0" holds a lowercase letter, and a port that does not parse is reported as
                // out of bounds.
                app.Type("txtBoxPriAncSrcPort", "70l0");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Source IP Port is out of bounds (1-65535)", app.Said());
                app.Type("txtBoxPriAncSrcPort", "7010");
                // Validation stops at the first bad field, so each earlier field is corrected
                // before the next error can appear.
                app.Type("txtBoxSecAncSrcPort", "");
                app.Click("btnSetAncParams", DialogResult.Yes);
                Assert.Equal("Error: Secondary Source IP Port is empty", app.Said());
                // None of the refused Sets may have written to the primary record.
                Assert.False(app.Card.Logged("write 10/1C @14", 100));
            });
        }
    }
}
