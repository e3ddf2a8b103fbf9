/*
 * Sends the video-interface settings shown on the form to the device over the serial port, once
 * the user confirms. The Set button handler takes a channel from the parent of the tree view's
 * selected node and a flow page from the selected tab. It then checks every text field on that
 * page and writes only the fields whose Changed flags are set. Each write goes through writeToPIC
 * on MEM_SOC with a page, an offset, a length and a byte buffer. The flow page and the SDI output
 * page get the channel index at offset 1 before their data and 0x01 at offset 0 after it. Every
 * path after the confirmation ends in one status code, which a closing switch turns into a message
 * box; on success the Get button is clicked.
 */
using System;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm
    {
        #region Write
        /// <summary>
        /// Works only while serialPort1 is open; otherwise it closes the port and reports the
        /// disconnect. The channel comes from SelectedNode.Parent, so a node must be selected and
        /// must have a parent. Writes go out in the order the form's sections appear, and nothing
        /// already written is undone when a later step fails. A validation failure after the
        /// channel byte leaves that byte on the device but sends no commit byte for the page.
        /// </summary>
        private void btnSetVidParams_Click(object sender, EventArgs e)
        {
            // Shared buffer for every one-byte write; slot 0 is overwritten before each call. In
            // the loss-of-input step it is replaced by the array readFromPIC returns, and every
            // later write in this handler reuses that array.
            byte[] tempByte = new byte[2];
            // Holds multi-byte field values (flow name, IP addresses, ports), each built fresh for
            // one write.
            byte[] databyte;
            // Page selector for writeToPIC. It keeps the flow page through that page's commit byte
            // and is then switched to the SDI output page; the VProE writes pass their page number
            // directly.
            byte SoC_address;
            // Read by the switch at endoffunction: 2-8 are primary-page check failures, 9-15
            // secondary-page failures, 16 means no group wrote anything, and 0 means success.
            int returnStatus = 1;
            // Set by every field write to the flow page. It decides whether that page gets its
            // commit byte.
            bool flowPageWritten = false;
            // Set by the flow page commit, the loss-of-input write or the VProE write. It picks
            // between status 0 and 16 at the end.
            bool parametersWritten = false;
            // Zero-based channel index, 0-3. It is written to offset 1 of each page touched, and
            // it picks which chNIsEncap flag gates the video-format sections.
            byte channel = 0;

            // With the port closed, control skips the whole block and falls to the
            // close-and-report code at the end.
            if (serialPort1.IsOpen)
            {
                // Nothing is sent to the device unless the user answers Yes. Answering No returns
                // with no message.
                DialogResult _dialogResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (_dialogResult == DialogResult.No)
                {
                    return;
                }
                else if (_dialogResult == DialogResult.Yes)
                {
                    // Parent node names map to indices: treeNodeCh1 gives 0, treeNodeCh2 gives 1,
                    // treeNodeCh3 gives 2, treeNodeCh4 gives 3. Any other parent name leaves the
                    // default 0, so writes then target channel index 0.
                    if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
                    {
                        channel = 0;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
                    {
                        channel = 1;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
                    {
                        channel = 2;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
                    {
                        channel = 3;
                    }

                    // The selected tab decides which flow page constant and which group of
                    // controls is used.
                    TabPage tabPageSelected = tabControlVideoInterface.SelectedTab;
                    bool isPriPageSelected;
                    if (tabPageSelected != null)
                    {
                        // Any tab whose name is not tabPagePriInt is handled as the secondary
                        // interface.
                        if (tabPageSelected.Name == "tabPagePriInt")
                        {
                            isPriPageSelected = true;
                        }
                        else
                        {
                            isPriPageSelected = false;
                        }
                    }
                    else
                    {
                        // With no tab selected the handler returns after this console line, with
                        // no message box and nothing written.
                        Console.WriteLine("No tab selected");
                        return;
                    }
                    /////
                    // This is where the primary Vid I/F parameters start
                    /////
                    if (isPriPageSelected)
                    {
                        // Primary flow page. The channel index goes to offset 1 before any check
                        // below runs, so it is sent even when a check then fails.
                        SoC_address = SoC_priVidFlowPage;
                        tempByte[0] = channel;
                        writeToPIC(MEM_SOC, SoC_address, 1, 1, tempByte);

                        // Every field on the page is checked, changed or not, before any field
                        // write, and the first failure jumps to the message switch with its own
                        // code. A name of exactly 16 characters passes, and the padding below then
                        // adds nothing.
                        if (txtBoxPriVidFlowName.Text.Length > 16)
                        {
                            returnStatus = 2;
                            goto endoffunction;
                        }
                        // The source IP text is checked here, before the IPAddress.Parse call
                        // below reads the same text.
                        if (!ValidateIPv4(txtBoxPriVidSrcIP.Text))
                        {
                            returnStatus = 3;
                            goto endoffunction;
                        }
                        // The destination IP gets the same check, with status 4 on failure.
                        if (!ValidateIPv4(txtBoxPriVidDstIP.Text))
                        {
                            returnStatus = 4;
                            goto endoffunction;
                        }
                        // Empty port text is rejected here, before int.TryParse reads it.
                        if (txtBoxPriVidSrcPort.Text.Length == 0)
                        {
                            returnStatus = 5;
                            goto endoffunction;
                        }
                        // TryParse rejects non-numeric text and values too large for int. The
                        // range check then keeps the value within 0-65535, so the Convert.ToUInt16
                        // call below gets a value that fits 16 bits. Example: "70000" parses as an
                        // int but fails the range check and gives status 6; "abc" fails TryParse
                        // and also gives 6.
                        if (!int.TryParse(txtBoxPriVidSrcPort.Text, out int priVidSrcPort) || priVidSrcPort < 0 || priVidSrcPort > 65535)
                        {
                            returnStatus = 6;
                            goto endoffunction;
                        }
                        // An empty destination port gives status 7 before TryParse sees the text.
                        if (txtBoxPriVidDstPort.Text.Length == 0)
                        {
                            returnStatus = 7;
                            goto endoffunction;
                        }
                        // Same 0-65535 rule for the destination port, with status 8 on failure.
                        if (!int.TryParse(txtBoxPriVidDstPort.Text, out int priVidDstPort) || priVidDstPort < 0 || priVidDstPort > 65535)
                        {
                            returnStatus = 8;
                            goto endoffunction;
                        }

                        #region IP/Params config
                        // The flow name always goes out as 16 bytes. PadRight fills the text to 16
                        // characters with NULs, and the check above keeps it from being longer.
                        // Example: "Cam1" becomes 4 ASCII bytes followed by 12 zero bytes at
                        // offset 101. The ASCII encoder turns characters outside ASCII into '?'.
                        if (txtBoxPriVidFlowNameChanged)
                        {
                            databyte = System.Text.Encoding.ASCII.GetBytes(txtBoxPriVidFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_address, 101, 16, databyte);
                            flowPageWritten = true;
                        }
                        // Flow status is one byte at offset 44: 0x01 when the box is checked and
                        // 0x00 when it is not.
                        if (checkBoxPriVidFlowStatusChanged)
                        {
                            if (checkBoxPriVidFlowStatus.Checked)
                                tempByte[0] = 0x01;
                            else
                                tempByte[0] = 0x00;
                            writeToPIC(MEM_SOC, SoC_address, 44, 1, tempByte);
                            flowPageWritten = true;
                        }
                        if (txtBoxPriVidSrcIPChanged)
                        {
                            databyte = System.Net.IPAddress.Parse(txtBoxPriVidSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_address, 10, 4, databyte);
                            flowPageWritten = true;
                        }
                        // The destination IP uses the same 4-byte form at offset 14, right after
                        // the source address.
                        if (txtBoxPriVidDstIPChanged)
                        {
                            databyte = System.Net.IPAddress.Parse(txtBoxPriVidDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_address, 14, 4, databyte);
                            flowPageWritten = true;
                        }
                        // On a little-endian host BitConverter gives the low byte first, and
                        // Array.Reverse turns that into high byte first. Example: port 5004 is
                        // 0x138C; GetBytes gives 0x8C, 0x13 and the reversed pair 0x13, 0x8C is
                        // written at offset 18.
                        if (txtBoxPriVidSrcPortChanged)
                        {
                            databyte = BitConverter.GetBytes(Convert.ToUInt16(txtBoxPriVidSrcPort.Text));
                            Array.Reverse(databyte);
                            writeToPIC(MEM_SOC, SoC_address, 18, 2, databyte);
                            flowPageWritten = true;
                        }
                        // The destination port gets the same high-byte-first order, in a 2-byte
                        // write at offset 20.
                        if (txtBoxPriVidDstPortChanged)
                        {
                            databyte = BitConverter.GetBytes(Convert.ToUInt16(txtBoxPriVidDstPort.Text));
                            Array.Reverse(databyte);
                            writeToPIC(MEM_SOC, SoC_address, 20, 2, databyte);
                            flowPageWritten = true;
                        }
                        #endregion
                        // if encapsulated flow or else
                        if ((channel == 0 && ch1IsEncap == false) || (channel == 1 && ch2IsEncap == false) ||
                            (channel == 2 && ch3IsEncap == false) || (channel == 3 && ch4IsEncap == false))
                        {
                            // The sections below run only when the selected channel's chNIsEncap
                            // flag is false. They all share tempParam and do not reset it, so a
                            // section whose box text matches none of its cases writes whatever
                            // value the previous section left.
                            byte tempParam = 0x00;
                            #region Packet Filtering
                            // Builds a bitmask from the checked items, starting from 0, so with
                            // nothing checked 0x00 is written. Example: Source IP and Destination
                            // UDP Port checked give 0x01 | 0x10 = 0x11. No item sets 0x04 or 0x80,
                            // and item text not named in the switch adds nothing.
                            if (checkedListBoxPriVidPacketFilteringChanged)
                            {
                                for (int i = 0; i < this.checkedListBoxPriVidPacketFiltering.Items.Count; ++i)
                                {
                                    if (this.checkedListBoxPriVidPacketFiltering.GetItemChecked(i))
                                    {
                                        string temp = this.checkedListBoxPriVidPacketFiltering.Items[i].ToString();
                                        switch (temp)
                                        {
                                            case "Source IP":
                                                tempParam |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                tempParam |= 0x02;
                                                break;
                                            case "Destination IP":
                                                tempParam |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                tempParam |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                tempParam |= 0x20;
                                                break;
                                            case "VLAN":
                                                tempParam |= 0x40;
                                                break;
                                        }
                                    }
                                }

                                // The whole mask replaces the byte at offset 61 in one write
                                // whenever the list changed; the device's earlier mask is not read
                                // or merged.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 61, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion

                            #region Frame Rate + Video Format
                            // Frame rate and video format share the byte at offset 32, so a change
                            // to either box rebuilds the byte from both boxes' current selections.
                            // The frame rate sets the high nibble and the format ORs in the low
                            // nibble. Example: 59.94 with 720x576 (PAL) gives 0xA0 | 0x09 = 0xA9,
                            // and 25 with 1920x1080 (ST 274) gives 0x50 | 0x00 = 0x50.
                            if (cBoxPriVidFrameRateChanged || cBoxPriVidVideoFormatChanged)
                            {
                                /* Frame Rates */
                                if (this.cBoxPriVidFrameRate.SelectedItem.ToString() == "23.98")
                                    tempParam = 0x20;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "24")
                                    tempParam = 0x30;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "25")
                                    tempParam = 0x50;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "29.97")
                                    tempParam = 0x60;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "30")
                                    tempParam = 0x70;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "47.95")
                                    tempParam = 0x40;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "48")
                                    tempParam = 0x80;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "50")
                                    tempParam = 0x90;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "59.94")
                                    tempParam = 0xA0;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "60")
                                    tempParam = 0xB0;
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "Unknown")
                                    tempParam = 0x00;

                                /* Video Formats */
                                if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "720x486 (NTSC)")
                                    tempParam = (byte)(tempParam | 0x08);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "720x576 (PAL)")
                                    tempParam = (byte)(tempParam | 0x09);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1280x720 (ST 296)")
                                    tempParam = (byte)(tempParam | 0x01);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1920x1080 (ST 274)")
                                    tempParam = (byte)(tempParam | 0x00);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1920x1080 (SMPTE 295)")
                                    tempParam = (byte)(tempParam | 0x03);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "2048x1080 (SMPTE 2048-2)")
                                    tempParam = (byte)(tempParam | 0x02);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "3840x2160")
                                    tempParam = (byte)(tempParam | 0x0A);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "4096x2160")
                                    tempParam = (byte)(tempParam | 0x0B);
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "Unknown")
                                    tempParam = (byte)(tempParam | 0x0F);

                                // The byte is sent without reading the device's value first, so
                                // both nibbles are replaced together.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 32, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Sampling Format + Scan Mode i.e. 422 YCbCr + Progressive... RGB + Interlaced
                            // Sampling format fills the low bits and scan mode adds 0x40, so a
                            // change to either box rebuilds the byte from both. Example: RGB
                            // progressive gives 0x02 | 0x40 = 0x42, and 444 YCbCr with any other
                            // scan mode gives 0x01.
                            if (cBoxPriVidSamplingFormatChanged || cBoxPriVidScanModeChanged)
                            {
                                if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "422 YCbCr")
                                    tempParam = 0x00;
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "444 YCbCr")
                                    tempParam = 0x01;
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "RGB")
                                    tempParam = 0x02;
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "Unsupported")
                                    tempParam = 0x04;

                                // Bit 6 at 0x1F is to determine scan mode: 0 for interlaced, 1 for progressive
                                if (cBoxPriVidScanMode.SelectedItem.ToString() == "Progressive")
                                    tempParam = (byte)(tempParam | 0x40);

                                // Offset 31 is the 0x1F named in the comment above, so this byte
                                // carries both the sampling code and the scan-mode bit.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 31, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Scanning Modes
                            // Scan mode is also stored on its own at offset 45: 0x01 for
                            // Progressive and 0x00 for any other text. A scan-mode change
                            // therefore writes both offset 31 and offset 45.
                            if (cBoxPriVidScanModeChanged)
                            {
                                if (cBoxPriVidScanMode.SelectedItem.ToString() == "Progressive")
                                    tempParam = 0x01;
                                else
                                    tempParam = 0x00;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 45, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Bit Depth
                            // Bit depth codes are 0x00, 0x01 and 0x02 for 8, 10 and 12 bits,
                            // written to offset 54.
                            if (cBoxPriVidBitDepthChanged)
                            {
                                if (cBoxPriVidBitDepth.SelectedItem.ToString() == "8 bits")
                                    tempParam = 0x00;
                                else if (cBoxPriVidBitDepth.SelectedItem.ToString() == "10 bits")
                                    tempParam = 0x01;
                                else if (cBoxPriVidBitDepth.SelectedItem.ToString() == "12 bits")
                                    tempParam = 0x02;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 54, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Colorimetry
                            // Colorimetry codes skip 0x01: BT709 is 0x00, BT2020 is 0x02 and
                            // BT2100 is 0x03, written to offset 53.
                            if (cBoxPriVidColorimetryChanged)
                            {
                                if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT709")
                                    tempParam = 0x00;
                                else if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT2020")
                                    tempParam = 0x02;
                                else if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT2100")
                                    tempParam = 0x03;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 53, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Dynamic Range
                            // Dynamic range goes to offset 52: SDR 0x00, HLG 0x01, PQ 0x02.
                            if (cBoxPriVidDynamicRangeChanged)
                            {
                                if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "SDR")
                                    tempParam = 0x00;
                                else if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "HLG")
                                    tempParam = 0x01;
                                else if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "PQ")
                                    tempParam = 0x02;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 52, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region ICtCp
                            // ICtCp is a single flag at offset 51: 0x00 for Inactive and 0x01 for
                            // Active.
                            if (cBoxPriVidICtCpChanged)
                            {
                                if (cBoxPriVidICtCp.SelectedItem.ToString() == "Inactive")
                                    tempParam = 0x00;
                                else if (cBoxPriVidICtCp.SelectedItem.ToString() == "Active")
                                    tempParam = 0x01;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 51, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Composite Disposition
                            // Composite disposition codes start at 0x01 for Single Flow, not 0x00,
                            // and go to offset 119.
                            if (cBoxPriCompositeDispositionChanged)
                            {
                                if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "Single Flow")
                                    tempParam = 0x01;
                                else if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "2SI")
                                    tempParam = 0x02;
                                else if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "Square Division")
                                    tempParam = 0x03;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 119, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                        }
                    }
                    /////
                    // This is where the secondary Vid I/F parameters start
                    /////
                    else
                    {
                        // Secondary flow page. It uses the same offsets and encodings as the
                        // primary branch, with status codes 9-15 for its checks. The channel index
                        // again goes to offset 1 before any check runs.
                        SoC_address = SoC_secVidFlowPage;
                        tempByte[0] = channel;
                        writeToPIC(MEM_SOC, SoC_address, 1, 1, tempByte);

                        // Names longer than 16 characters give status 9 before anything but the
                        // channel byte is sent.
                        if (txtBoxSecVidFlowName.Text.Length > 16)
                        {
                            returnStatus = 9;
                            goto endoffunction;
                        }
                        // The source IP must pass ValidateIPv4 before IPAddress.Parse reads it
                        // below; status 10 on failure.
                        if (!ValidateIPv4(txtBoxSecVidSrcIP.Text))
                        {
                            returnStatus = 10;
                            goto endoffunction;
                        }
                        // Destination IP check, status 11 on failure.
                        if (!ValidateIPv4(txtBoxSecVidDstIP.Text))
                        {
                            returnStatus = 11;
                            goto endoffunction;
                        }
                        // An empty source port gives status 12 before TryParse sees the text.
                        if (txtBoxSecVidSrcPort.Text.Length == 0)
                        {
                            returnStatus = 12;
                            goto endoffunction;
                        }
                        // Same 0-65535 rule as the primary page, so the ToUInt16 conversion below
                        // fits; status 13 on failure.
                        if (!int.TryParse(txtBoxSecVidSrcPort.Text, out int secVidSrcPort) || secVidSrcPort < 0 || secVidSrcPort > 65535)
                        {
                            returnStatus = 13;
                            goto endoffunction;
                        }
                        // An empty destination port gives status 14.
                        if (txtBoxSecVidDstPort.Text.Length == 0)
                        {
                            returnStatus = 14;
                            goto endoffunction;
                        }
                        // Destination port range check, status 15 on failure.
                        if (!int.TryParse(txtBoxSecVidDstPort.Text, out int secVidDstPort) || secVidDstPort < 0 || secVidDstPort > 65535)
                        {
                            returnStatus = 15;
                            goto endoffunction;
                        }

                        #region IP/Params config
                        // The same 16-byte, NUL-padded name at offset 101 as on the primary page.
                        if (txtBoxSecVidFlowNameChanged)
                        {
                            databyte = System.Text.Encoding.ASCII.GetBytes(txtBoxSecVidFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_address, 101, 16, databyte);
                            flowPageWritten = true;
                        }
                        // Flow status is 0x01 or 0x00 at offset 44, from the checkbox state.
                        if (checkBoxSecVidFlowStatusChanged)
                        {
                            if (checkBoxSecVidFlowStatus.Checked)
                                tempByte[0] = 0x01;
                            else
                                tempByte[0] = 0x00;
                            writeToPIC(MEM_SOC, SoC_address, 44, 1, tempByte);
                            flowPageWritten = true;
                        }
                        // Four octets in written order at offset 10, from GetAddressBytes.
                        if (txtBoxSecVidSrcIPChanged)
                        {
                            databyte = System.Net.IPAddress.Parse(txtBoxSecVidSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_address, 10, 4, databyte);
                            flowPageWritten = true;
                        }
                        // The destination address goes in 4 bytes at offset 14.
                        if (txtBoxSecVidDstIPChanged)
                        {
                            databyte = System.Net.IPAddress.Parse(txtBoxSecVidDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_address, 14, 4, databyte);
                            flowPageWritten = true;
                        }
                        // The source port goes high byte first at offset 18 after the reverse, on
                        // a little-endian host.
                        if (txtBoxSecVidSrcPortChanged)
                        {
                            databyte = BitConverter.GetBytes(Convert.ToUInt16(txtBoxSecVidSrcPort.Text));
                            Array.Reverse(databyte);
                            writeToPIC(MEM_SOC, SoC_address, 18, 2, databyte);
                            flowPageWritten = true;
                        }
                        // The destination port is handled the same way at offset 20.
                        if (txtBoxSecVidDstPortChanged)
                        {
                            databyte = BitConverter.GetBytes(Convert.ToUInt16(txtBoxSecVidDstPort.Text));
                            Array.Reverse(databyte);
                            writeToPIC(MEM_SOC, SoC_address, 20, 2, databyte);
                            flowPageWritten = true;
                        }
                        #endregion
                        // if encapsulated flow or else
                        if ((channel == 0 && ch1IsEncap == false) || (channel == 1 && ch2IsEncap == false) ||
                            (channel == 2 && ch3IsEncap == false) || (channel == 3 && ch4IsEncap == false))
                        {
                            // Runs only when the channel's chNIsEncap flag is false. tempParam
                            // again carries over between sections that match no case.
                            byte tempParam = 0x00;
                            #region Packet Filtering
                            // Same bit assignments as the primary list. Example: Destination MAC
                            // and VLAN checked give 0x20 | 0x40 = 0x60.
                            if (checkedListBoxSecVidPacketFilteringChanged)
                            {
                                for (int i = 0; i < this.checkedListBoxSecVidPacketFiltering.Items.Count; ++i)
                                {
                                    if (this.checkedListBoxSecVidPacketFiltering.GetItemChecked(i))
                                    {
                                        string temp = this.checkedListBoxSecVidPacketFiltering.Items[i].ToString();
                                        switch (temp)
                                        {
                                            case "Source IP":
                                                tempParam |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                tempParam |= 0x02;
                                                break;
                                            case "Destination IP":
                                                tempParam |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                tempParam |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                tempParam |= 0x20;
                                                break;
                                            case "VLAN":
                                                tempParam |= 0x40;
                                                break;
                                        }
                                    }
                                }

                                // The mask is written whole to offset 61 whenever the list
                                // changed.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 61, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion

                            #region Frame Rate + Video Format
                            // Same nibble packing as the primary page. Example: 48 with 3840x2160
                            // gives 0x80 | 0x0A = 0x8A, and Unknown with Unknown gives 0x00 | 0x0F
                            // = 0x0F.
                            if (cBoxSecVidFrameRateChanged || cBoxSecVidVideoFormatChanged)
                            {
                                /* Frame Rates */
                                if (this.cBoxSecVidFrameRate.SelectedItem.ToString() == "23.98")
                                    tempParam = 0x20;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "24")
                                    tempParam = 0x30;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "25")
                                    tempParam = 0x50;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "29.97")
                                    tempParam = 0x60;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "30")
                                    tempParam = 0x70;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "47.95")
                                    tempParam = 0x40;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "48")
                                    tempParam = 0x80;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "50")
                                    tempParam = 0x90;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "59.94")
                                    tempParam = 0xA0;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "60")
                                    tempParam = 0xB0;
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "Unknown")
                                    tempParam = 0x00;

                                /* Video Formats */
                                if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "720x486 (NTSC)")
                                    tempParam = (byte)(tempParam | 0x08);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "720x576 (PAL)")
                                    tempParam = (byte)(tempParam | 0x09);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1280x720 (ST 296)")
                                    tempParam = (byte)(tempParam | 0x01);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1920x1080 (ST 274)")
                                    tempParam = (byte)(tempParam | 0x00);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1920x1080 (SMPTE 295)")
                                    tempParam = (byte)(tempParam | 0x03);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "2048x1080 (SMPTE 2048-2)")
                                    tempParam = (byte)(tempParam | 0x02);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "3840x2160")
                                    tempParam = (byte)(tempParam | 0x0A);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "4096x2160")
                                    tempParam = (byte)(tempParam | 0x0B);
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "Unknown")
                                    tempParam = (byte)(tempParam | 0x0F);

                                // Both nibbles are sent together in one byte at offset 32.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 32, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Sampling Format + Scan Mode i.e. 422 YCbCr + Progressive... RGB + Interlaced
                            // Example: 422 YCbCr progressive gives 0x00 | 0x40 = 0x40, and
                            // Unsupported with any other scan mode gives 0x04.
                            if (cBoxSecVidSamplingFormatChanged || cBoxSecVidScanModeChanged)
                            {
                                if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "422 YCbCr")
                                    tempParam = 0x00;
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "444 YCbCr")
                                    tempParam = 0x01;
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "RGB")
                                    tempParam = 0x02;
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "Unsupported")
                                    tempParam = 0x04;

                                // Bit 6 at 0x1F is to determine scan mode: 0 for interlaced, 1 for progressive
                                if (cBoxSecVidScanMode.SelectedItem.ToString() == "Progressive")
                                    tempParam = (byte)(tempParam | 0x40);

                                // The combined sampling and scan byte goes to offset 31.
                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 31, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Scanning Modes
                            // The separate scan flag at offset 45 is written only when the
                            // scan-mode box changed, not when only the sampling box did.
                            if (cBoxSecVidScanModeChanged)
                            {
                                if (cBoxSecVidScanMode.SelectedItem.ToString() == "Progressive")
                                    tempParam = 0x01;
                                else
                                    tempParam = 0x00;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 45, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Bit Depth
                            // Bit depth at offset 54; text matching none of the three cases keeps
                            // the earlier section's value.
                            if (cBoxSecVidBitDepthChanged)
                            {
                                if (cBoxSecVidBitDepth.SelectedItem.ToString() == "8 bits")
                                    tempParam = 0x00;
                                else if (cBoxSecVidBitDepth.SelectedItem.ToString() == "10 bits")
                                    tempParam = 0x01;
                                else if (cBoxSecVidBitDepth.SelectedItem.ToString() == "12 bits")
                                    tempParam = 0x02;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 54, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Colorimetry
                            // Colorimetry at offset 53, with the same codes as the primary page.
                            if (cBoxSecVidColorimetryChanged)
                            {
                                if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT709")
                                    tempParam = 0x00;
                                else if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT2020")
                                    tempParam = 0x02;
                                else if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT2100")
                                    tempParam = 0x03;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 53, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Dynamic Range
                            // Dynamic range at offset 52.
                            if (cBoxSecVidDynamicRangeChanged)
                            {
                                if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "SDR")
                                    tempParam = 0x00;
                                else if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "HLG")
                                    tempParam = 0x01;
                                else if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "PQ")
                                    tempParam = 0x02;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 52, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region ICtCp
                            // ICtCp flag at offset 51.
                            if (cBoxSecVidICtCpChanged)
                            {
                                if (cBoxSecVidICtCp.SelectedItem.ToString() == "Inactive")
                                    tempParam = 0x00;
                                else if (cBoxSecVidICtCp.SelectedItem.ToString() == "Active")
                                    tempParam = 0x01;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 51, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                            #region Composite Disposition
                            // Composite disposition at offset 119, with codes 0x01-0x03.
                            if (cBoxSecCompositeDispositionChanged)
                            {
                                if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "Single Flow")
                                    tempParam = 0x01;
                                else if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "2SI")
                                    tempParam = 0x02;
                                else if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "Square Division")
                                    tempParam = 0x03;

                                tempByte[0] = tempParam;
                                writeToPIC(MEM_SOC, SoC_address, 119, 1, tempByte);
                                flowPageWritten = true;
                            }
                            #endregion
                        }
                    }
                    // One 0x01 at offset 0 closes the flow page's writes. SoC_address still names
                    // the flow page chosen above, because nothing in between reassigns it. The
                    // byte is sent only when at least one field was written, so a page with no
                    // changes gets its channel byte but no commit.
                    if (flowPageWritten)
                    {
                        parametersWritten = true;
                        tempByte[0] = 0x01;
                        writeToPIC(MEM_SOC, SoC_address, 0, 1, tempByte);
                    }

                    /////
                    // This is where the Loss of Input Vid I/F parameters start
                    /////
                    if (checkedListBoxLossOfInputVidChanged || checkedListBoxColourBarVidChanged)
                    {
                        // The SDI output page is handled for either tab and does not depend on the
                        // flow page result. It gets its own channel byte at offset 1 before the
                        // read.
                        SoC_address = Soc_SDIoutPage;
                        tempByte[0] = channel;
                        writeToPIC(MEM_SOC, SoC_address, 1, 1, tempByte);
                        // From here tempByte refers to the array readFromPIC returns. The writes
                        // below, including the VProE writes, put their values into this array.
                        tempByte = readFromPIC(MEM_SOC, SoC_address, 70, 2);

                        // The loss-of-input mode goes in tempByte[0] and the colour-bar setting in
                        // tempByte[1]. Both go out in one 2-byte write at offsets 70 and 71. If
                        // several items are checked, the first match in this order wins. A list
                        // with no item checked keeps the byte the card holds, read just above.
                        if (checkedListBoxLossOfInputVid.CheckedItems.Contains("Freeze"))
                            tempByte[0] = 0x00;
                        else if (checkedListBoxLossOfInputVid.CheckedItems.Contains("Black"))
                            tempByte[0] = 0x01;
                        else if (checkedListBoxLossOfInputVid.CheckedItems.Contains("Blue"))
                            tempByte[0] = 0x02;
                        else if (checkedListBoxLossOfInputVid.CheckedItems.Contains("Off"))
                            tempByte[0] = 0x03;

                        if (checkedListBoxColourBarVid.CheckedItems.Contains("Disable"))
                            tempByte[1] = 0x00;
                        else if (checkedListBoxColourBarVid.CheckedItems.Contains("Enable"))
                            tempByte[1] = 0x01;

                        // Both bytes go out together, so whichever list did not change is
                        // rewritten with the value just read.
                        writeToPIC(MEM_SOC, SoC_address, 70, 2, tempByte);

                        // The commit byte goes to offset 0 after the data, in the same order as on
                        // the flow page.
                        tempByte[0] = 0x01;
                        writeToPIC(MEM_SOC, SoC_address, 0, 1, tempByte);
                        parametersWritten = true;
                    }
                    #region VProE Page
                    // The page number 0x0A is passed as a literal, and no channel byte is written
                    // to it, so this setting is not tied to the selected channel. Offset 0 gets
                    // 0x02 before the mode byte and 0x01 after it.
                    if (bitRateSelectionChanged)
                    {
                        tempByte[0] = 0x02;
                        writeToPIC(MEM_SOC, 0x0A, 0, 1, tempByte);
                        // Offset 1 holds the mode: 0x00 when bitRateFractional is checked, 0x01
                        // otherwise.
                        if (bitRateFractional.Checked)
                        {
                            tempByte[0] = 0x00;
                            writeToPIC(MEM_SOC, 0x0A, 1, 1, tempByte);
                            Console.WriteLine("fractional checked");
                        }
                        else
                        {
                            tempByte[0] = 0x01;
                            writeToPIC(MEM_SOC, 0x0A, 1, 1, tempByte);
                            Console.WriteLine("integer checked");
                        }

                        tempByte[0] = 0x01;
                        writeToPIC(MEM_SOC, 0x0A, 0, 1, tempByte);
                        parametersWritten = true;
                    }
                    #endregion

                    // Reached only when every check passed. With no group written the user sees
                    // status 16, though the flow page's channel byte has already been sent.
                    if (parametersWritten)
                        returnStatus = 0;
                    else
                        returnStatus = 16;

                // Every path after the Yes answer lands here, by goto on a failed check or by
                // falling through; each status shows one message box.
                endoffunction:
                    switch (returnStatus)
                    {
                        case 1:
                            MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 2:
                            MessageBox.Show("Primary Flow Name is too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 3:
                            MessageBox.Show("Primary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 4:
                            MessageBox.Show("Primary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 5:
                            MessageBox.Show("Primary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 6:
                            MessageBox.Show("Primary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 7:
                            MessageBox.Show("Primary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 8:
                            MessageBox.Show("Primary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 9:
                            MessageBox.Show("Secondary Flow name too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 10:
                            MessageBox.Show("Secondary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 11:
                            MessageBox.Show("Secondary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 12:
                            MessageBox.Show("Secondary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 13:
                            MessageBox.Show("Secondary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 14:
                            MessageBox.Show("Secondary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 15:
                            MessageBox.Show("Secondary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 16:
                            MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        // Status 0 lands here. After the message box is closed, PerformClick on
                        // btnGetVidParams triggers that button's Click from inside this handler.
                        default:
                            MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.btnGetVidParams.PerformClick();
                            break;
                    }
                    return;
                }
                else
                {
                    return;
                }
            }
            // Reached only when the port was not open at entry, since every path inside the open
            // branch returns first.
            closeCOMport();
            MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        #endregion
    }
}
