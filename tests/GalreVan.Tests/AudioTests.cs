/*
 * Drives the audio page of one channel input. Selecting an audio node switches the tab control to
 * the audio tab and fills both flows' boxes, including the sampling rate, RTP payload, format and
 * packet time. Set writes the edited fields after a Yes and keeps them in the boxes. It refuses an
 * unchanged page, a payload above 127, and a port that is unparsable or empty. Ch2 is a Decap
 * channel and Ch1 an Encap one, and that decides whether the packet filter and payload boxes are
 * usable.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class AudioTests
    {
        [Fact]
        public void AudioPageShowsBothFlowsOfTheInput()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Aud1");
                // Index 3 of the tab control is the page the audio nodes open.
                Assert.Equal(3, app.Get<TabControl>("tabControlBC880").SelectedIndex);
                Assert.Equal("Channel 2 - Audio 1", app.Text("groupBoxAud"));
                Assert.Equal("Ch2 Audio1 Pri", app.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.Equal("01:00:5E:0B:20:11", app.Text("txtBoxPriAudDstMAC"));
                Assert.Equal("192.168.10.61", app.Text("txtBoxPriAudSrcIP"));
                Assert.Equal("239.20.32.2", app.Text("txtBoxPriAudDstIP"));
                Assert.Equal("6010", app.Text("txtBoxPriAudSrcPort"));
                Assert.Equal("6014", app.Text("txtBoxPriAudDstPort"));
                Assert.Equal("48000", app.Text("labelPriSamplingRate"));
                Assert.Equal("97", app.Text("textBoxPriRTP_Payload"));
                Assert.Equal("Uncompressed", app.Text("comboBoxPriFormat"));
                Assert.Equal("1 ms", app.Text("comboBoxPriPacketTime"));
                // CheckedIndices is non-generic, hence the cast before comparing.
                Assert.Equal(new[] { 0, 2 }, app.Get<CheckedListBox>("checkedListBoxPriAudPacketFiltering").CheckedIndices.Cast<int>());
                Assert.True(app.Get<TextBox>("textBoxPriRTP_Payload").Enabled);
                Assert.Equal("Ch2 Audio1 Sec", app.Text("txtBoxSecAudFlowName").TrimEnd('\0'));
                Assert.Equal("10.0.20.61", app.Text("txtBoxSecAudSrcIP"));

                // On Ch1, listed as Encap, the filter group is hidden and neither RTP payload box
                // is enabled.
                app.Select("treeNodeCh1Aud1");
                Assert.Equal("Ch1 Audio1 Pri", app.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.False(app.Get<GroupBox>("groupBoxPriAudPacketFiltering").Visible);
                Assert.False(app.Get<TextBox>("textBoxPriRTP_Payload").Enabled);
                Assert.False(app.Get<TextBox>("textBoxSecRTP_Payload").Enabled);
            });
        }

        [Fact]
        public void SetWritesTheEditedFieldsOfBothFlows()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Aud1");
                app.Type("txtBoxPriAudFlowName", "Mic 2");
                app.Type("textBoxPriRTP_Payload", "100");
                // Choose fails the test if no item has exactly this text, including the µ sign.
                app.Choose("comboBoxPriPacketTime", "125 µs");
                app.Type("txtBoxSecAudSrcPort", "6100");
                app.Click("btnSetAudParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                // A payload of 100 is 0x64, written as a single byte.
                Assert.True(app.Card.Logged("write 10/20 @42: 64"));
                Assert.True(app.Card.Logged("write 10/20 @35: 01"));
                // Port 6100 is 0x17D4, written high byte first to the secondary record.
                Assert.True(app.Card.Logged("write 10/21 @18: 17 D4"));
                Assert.True(app.Card.Logged("write 10/21 @0: 01"));
                // The edits are still in the boxes after the write succeeds.
                Assert.Equal("Mic 2", app.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.Equal("100", app.Text("textBoxPriRTP_Payload"));
                Assert.Equal("125 µs", app.Text("comboBoxPriPacketTime"));
                Assert.Equal("6100", app.Text("txtBoxSecAudSrcPort"));
            });
        }

        [Fact]
        public void SetRefusesBadFieldsAndNoChange()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Aud1");
                // Set with nothing edited is refused before any range check runs.
                app.Click("btnSetAudParams", DialogResult.Yes);
                Assert.Equal("Error: No parameters has been changed", app.Said());
                app.Type("textBoxPriRTP_Payload", "200");
                app.Click("btnSetAudParams", DialogResult.Yes);
                // 200 is above the 0-127 range allowed for an RTP payload type.
                Assert.Equal("Error: Primary RTP Payload value is out of bounds (0-127)", app.Said());
                app.Type("textBoxPriRTP_Payload", "97");
                // The lowercase l in "60l0" makes the port fail to parse, which is reported as out
                // of bounds.
                app.Type("txtBoxPriAudSrcPort", "60l0");
                app.Click("btnSetAudParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Source IP Port is out of bounds (1-65535)", app.Said());
                app.Type("txtBoxPriAudSrcPort", "6010");
                app.Type("txtBoxSecAudDstPort", "");
                app.Click("btnSetAudParams", DialogResult.Yes);
                // An empty port gets its own message, distinct from the out-of-bounds one.
                Assert.Equal("Error: Secondary Destination IP Port is empty", app.Said());
                // No refused Set may have written the payload byte. A 100 ms wait is enough to
                // show it is absent.
                Assert.False(app.Card.Logged("write 10/20 @42", 100));
            });
        }
    }
}
