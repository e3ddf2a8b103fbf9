/*
 * Covers the video page for channels 1 and 2, each with a primary and a secondary interface on
 * tabControlVideoInterface. The first test reads back every field of channel 2, then switches to
 * the secondary tab and to channel 1 to see which controls are shown or locked there. The other
 * tests edit fields, press btnSetVidParams answering Yes, and check both the message from Said and
 * the card's write log.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class VideoTests
    {
        /// <summary>
        /// Returns the indices of the ticked items in the named CheckedListBox as an int array, so
        /// they can be compared with a plain array in Assert.Equal.
        /// </summary>
        private static int[] Ticked(App app, string list)
        {
            return app.Get<CheckedListBox>(list).CheckedIndices.Cast<int>().ToArray();
        }

        [Fact]
        public void VideoPageShowsTheChannelsFlowOnEachInterface()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Vid");
                Assert.Equal("Channel 2", app.Text("groupBoxVid"));
                Assert.Equal("Ch2 Video Pri", app.Text("txtBoxPriVidFlowName").TrimEnd('\0'));
                Assert.True(app.Get<CheckBox>("checkBoxPriVidFlowStatus").Checked);
                Assert.Equal("01:00:5E:0A:10:11", app.Text("txtBoxPriVidDstMAC"));
                Assert.Equal("192.168.10.51", app.Text("txtBoxPriVidSrcIP"));
                Assert.Equal("239.10.16.2", app.Text("txtBoxPriVidDstIP"));
                Assert.Equal("5010", app.Text("txtBoxPriVidSrcPort"));
                Assert.Equal("5014", app.Text("txtBoxPriVidDstPort"));
                Assert.Equal("512", app.Text("labelPriPacketCount"));
                // Channel 2's primary interface counts received packets, while channel 1's
                // secondary interface counts transmitted ones.
                Assert.Equal("Rx Packet Count:", app.Text("labelPriTxRxPacketCount"));
                Assert.Equal("SDI Status (Valid)", app.Text("groupBoxPriVidStatus"));
                Assert.Equal("HD", app.Text("labelPriVidBitRate"));
                // The eight cBoxPriVid combo boxes are read in this order, followed by the
                // composite disposition box, giving nine values to compare.
                Assert.Equal(new[] { "Progressive", "1920x1080 (ST 274)", "50", "444 YCbCr", "10 bits", "BT709", "SDR", "Inactive", "Single Flow" },
                    new[] { "ScanMode", "VideoFormat", "FrameRate", "SamplingFormat", "BitDepth", "Colorimetry", "DynamicRange", "ICtCp" }
                        .Select(k => app.Text("cBoxPriVid" + k)).Concat(new[] { app.Text("cBoxPriCompositeDisposition") }));
                Assert.Equal(new[] { 0, 2, 3 }, Ticked(app, "checkedListBoxPriVidPacketFiltering"));
                Assert.Equal(new[] { 1 }, Ticked(app, "checkedListBoxLossOfInputVid"));
                Assert.Equal(new[] { 1 }, Ticked(app, "checkedListBoxColourBarVid"));
                Assert.True(app.Get<CheckBox>("bitRateInteger").Checked);

                app.Get<TabControl>("tabControlVideoInterface").SelectedIndex = 1;
                Assert.Equal("Ch2 Video Sec", app.Text("txtBoxSecVidFlowName").TrimEnd('\0'));
                Assert.Equal("10.0.20.51", app.Text("txtBoxSecVidSrcIP"));
                // On channel 2 the secondary SDI settings stay visible and editable; the same
                // controls are checked again on channel 1 below.
                Assert.True(app.Get<Label>("labelSecVidCompositeDisposition").Visible);
                Assert.True(app.Get<ComboBox>("cBoxSecVidBitDepth").Enabled);

                // After switching to channel 1, the secondary interface shows Tx, its scan mode
                // and bit depth are disabled, and the SDI parameter group is hidden.
                app.Select("treeNodeCh1Vid");
                Assert.Equal("Ch1 Video Sec", app.Text("txtBoxSecVidFlowName").TrimEnd('\0'));
                Assert.Equal("Tx Packet Count:", app.Text("labelSecTxRxPacketCount"));
                Assert.False(app.Get<ComboBox>("cBoxSecVidScanMode").Enabled);
                Assert.False(app.Get<ComboBox>("cBoxSecVidBitDepth").Enabled);
                Assert.False(app.Get<Label>("labelSecVidCompositeDisposition").Visible);
                Assert.False(app.Get<GroupBox>("groupBoxVidSDIParams").Visible);
            });
        }

        [Fact]
        public void SetWritesTheEditedNameAndFrameRate()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Vid");
                app.Type("txtBoxPriVidFlowName", "Studio A");
                app.Choose("cBoxPriVidFrameRate", "25");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                // The new name goes out as its ASCII bytes followed by one 00 terminator: S is 53,
                // t is 74, and so on up to A, which is 41.
                Assert.True(app.Card.Logged("write 10/10 @101: 53 74 75 64 69 6F 20 41 00"));
                Assert.True(app.Card.Logged("write 10/10 @32: 50"));
                Assert.True(app.Card.Logged("write 10/10 @0: 01"));
                Assert.Equal("Studio A", app.Text("txtBoxPriVidFlowName").TrimEnd('\0'));
                Assert.Equal("25", app.Text("cBoxPriVidFrameRate"));
            });
        }

        [Fact]
        public void SetWritesFilteringLossOfInputAndBitRate()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Vid");
                // Item 5 is ticked directly through the control and then also passed to Pick,
                // before 59 is expected at offset 61.
                app.Get<CheckedListBox>("checkedListBoxPriVidPacketFiltering").SetItemChecked(5, true);
                app.Pick("checkedListBoxPriVidPacketFiltering", 5);
                app.Pick("checkedListBoxLossOfInputVid", 2);
                // Ticking bitRateFractional must clear bitRateInteger, so only one of the two
                // boxes stays ticked.
                app.Get<CheckBox>("bitRateFractional").Checked = true;
                Assert.False(app.Get<CheckBox>("bitRateInteger").Checked);
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Message Sent: Write successful!", app.Said());
                Assert.True(app.Card.Logged("write 10/10 @61: 59"));
                // Picking loss-of-input index 2 is expected to show up as the bytes 02 01 in block
                // 10/40.
                Assert.True(app.Card.Logged("write 10/40 @70: 02 01"));
                Assert.True(app.Card.Logged("write 10/0A @1: 00"));
                Assert.Equal(new[] { 2 }, Ticked(app, "checkedListBoxLossOfInputVid"));
                Assert.True(app.Get<CheckBox>("bitRateFractional").Checked);
            });
        }

        [Fact]
        public void SetRefusesBadFieldsAndNoChange()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeCh2Vid");
                app.Click("btnSetVidParams", DialogResult.Yes);
                // With nothing edited, Set is refused before any field is validated.
                Assert.Equal("Error: No parameters has been changed", app.Said());
                app.Type("txtBoxPriVidSrcIP", "192.168.10");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Source IP is invalid", app.Said());
                app.Type("txtBoxPriVidSrcIP", "192.168.10.51");
                app.Type("txtBoxPriVidDstPort", "70000");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Destination IP Port is out of bounds (1-65535)", app.Said());
                // The destination port is still 70000 here, yet the source error is reported, so
                // the source port is checked before the destination port.
                app.Type("txtBoxPriVidSrcPort", "50l0");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Error: Primary Source IP Port is out of bounds (1-65535)", app.Said());
                app.Get<TabControl>("tabControlVideoInterface").SelectedIndex = 1;
                // This name has 19 characters, over the 16 allowed.
                app.Type("txtBoxSecVidFlowName", "a flow name over 16");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Error: Secondary Flow name too long (Max 16 characters)", app.Said());
                app.Type("txtBoxSecVidFlowName", "Ch2 Video Sec");
                // Eleven digits exceed the int range, and this is expected to give the same
                // out-of-bounds message as a port just over 65535.
                app.Type("txtBoxSecVidSrcPort", "99999999999");
                app.Click("btnSetVidParams", DialogResult.Yes);
                Assert.Equal("Error: Secondary Source IP Port is out of bounds (1-65535)", app.Said());
                // No secondary write at offset 101 of block 10/11 may appear after any of the
                // refused presses.
                Assert.False(app.Card.Logged("write 10/11 @101", 100));
            });
        }
    }
}
