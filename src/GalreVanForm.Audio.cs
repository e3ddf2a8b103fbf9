/*
 * Reads and writes the primary and secondary audio flow settings of one of sixteen audio channels
 * over the serial link, using writeToPIC and readFromPIC on two SoC memory pages that share one
 * byte layout. The get handler turns the selected tree node into a channel index 0–15 and writes
 * it to offset 1 of each page. It then reads 120 bytes from the page, copies fixed offsets into
 * the panel controls, and clears every per-field changed flag. The set handler maps the node the
 * same way and checks every field in both panels, writing only fields whose changed flag is true.
 * It commits a page with 0x01 at offset 0 only when that page got at least one write. Packet
 * filtering and the RTP payload are handled only when the channel's group of four is not flagged
 * as encapsulated.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {

        /// <summary>
        /// Fills both audio panels from the device for the channel selected in treeViewDevice.
        /// Nothing is read when the serial port is closed; the else branch closes the port and
        /// shows an error instead.
        /// </summary>
        private void btnGetAudParams_Click(object sender, EventArgs e)
        {
            // Holds the most recent page read. It is reused for the secondary page, so every
            // primary value must be taken out of it before the second readFromPIC replaces it.
            byte[] rd;
            byte ch = 0;
            // Only pl[0] is ever sent, because every write that uses this buffer passes a length
            // of 1.
            byte[] pl = new byte[2];

            // The filter bytes are kept in locals because the filter check boxes are filled only
            // after both pages are read, and by then rd holds the secondary page.
            byte priPktFilt = 0;
            byte secPktFilt = 0;

            if (serialPort1.IsOpen)
            {
                // Node names map to ch = (channel − 1) × 4 + (audio − 1); for example
                // treeNodeCh3Aud2 gives 2 × 4 + 1 = 9. A name that matches no case leaves ch at 0
                // and leaves the group box title unchanged.
                string selectedAudio = treeViewDevice.SelectedNode.Name;
                switch (selectedAudio)
                {
                    case "treeNodeCh1Aud1":
                        ch = 0;
                        groupBoxAud.Text = "Channel 1 - Audio 1";
                        break;
                    case "treeNodeCh1Aud2":
                        ch = 1;
                        groupBoxAud.Text = "Channel 1 - Audio 2";
                        break;
                    case "treeNodeCh1Aud3":
                        ch = 2;
                        groupBoxAud.Text = "Channel 1 - Audio 3";
                        break;
                    case "treeNodeCh1Aud4":
                        ch = 3;
                        groupBoxAud.Text = "Channel 1 - Audio 4";
                        break;
                    case "treeNodeCh2Aud1":
                        ch = 4;
                        groupBoxAud.Text = "Channel 2 - Audio 1";
                        break;
                    case "treeNodeCh2Aud2":
                        ch = 5;
                        groupBoxAud.Text = "Channel 2 - Audio 2";
                        break;
                    case "treeNodeCh2Aud3":
                        ch = 6;
                        groupBoxAud.Text = "Channel 2 - Audio 3";
                        break;
                    case "treeNodeCh2Aud4":
                        ch = 7;
                        groupBoxAud.Text = "Channel 2 - Audio 4";
                        break;
                    case "treeNodeCh3Aud1":
                        ch = 8;
                        groupBoxAud.Text = "Channel 3 - Audio 1";
                        break;
                    case "treeNodeCh3Aud2":
                        ch = 9;
                        groupBoxAud.Text = "Channel 3 - Audio 2";
                        break;
                    case "treeNodeCh3Aud3":
                        ch = 10;
                        groupBoxAud.Text = "Channel 3 - Audio 3";
                        break;
                    case "treeNodeCh3Aud4":
                        ch = 11;
                        groupBoxAud.Text = "Channel 3 - Audio 4";
                        break;
                    case "treeNodeCh4Aud1":
                        ch = 12;
                        groupBoxAud.Text = "Channel 4 - Audio 1";
                        break;
                    case "treeNodeCh4Aud2":
                        ch = 13;
                        groupBoxAud.Text = "Channel 4 - Audio 2";
                        break;
                    case "treeNodeCh4Aud3":
                        ch = 14;
                        groupBoxAud.Text = "Channel 4 - Audio 3";
                        break;
                    case "treeNodeCh4Aud4":
                        ch = 15;
                        groupBoxAud.Text = "Channel 4 - Audio 4";
                        break;
                }

                // The channel index goes to offset 1 before the read. The read then takes 120
                // bytes from offset 0, and the highest offset used below is 116, so every index
                // stays inside the buffer.
                pl[0] = ch;
                writeToPIC(MEM_SOC, SoC_priAudFlowPage, 1, 1, pl);
                rd = readFromPIC(MEM_SOC, SoC_priAudFlowPage, 0, 120);


                // Offsets 101 to 116 inclusive give 16 bytes, the same 16-byte block the set
                // handler writes. UTF-8 decoding keeps any NUL padding, so a short name arrives
                // with trailing '\0' characters in the text box.
                int start = 101;
                int end = 116;
                byte[] dest = new byte[end - start + 1];
                Array.Copy(rd, start, dest, 0, dest.Length);
                txtBoxPriAudFlowName.Text = Encoding.UTF8.GetString(dest);

                // Only bit 0 of byte 44 decides the check box; a byte of 0x03 reads as checked and
                // 0x02 as unchecked.
                if ((rd[44] & 0x01) == 1)
                {
                    checkBoxPriAudFlowStatus.Checked = true;
                }
                else
                {
                    checkBoxPriAudFlowStatus.Checked = false;
                }
                // Bytes 2–7 are shown as six two-digit uppercase hex pairs joined by colons, so
                // 0x0A shows as "0A". No offset in this range is written by the set handler.
                txtBoxPriAudDstMAC.Text = rd[2].ToString("X2") + ":" + rd[3].ToString("X2") + ":" + rd[4].ToString("X2") + ":" + rd[5].ToString("X2") + ":" + rd[6].ToString("X2") + ":" + rd[7].ToString("X2");
                // Bytes 10–13 hold the source address and 14–17 the destination, shown in dotted
                // decimal in stored order. This is the same order the set handler writes from
                // GetAddressBytes.
                txtBoxPriAudSrcIP.Text = (rd[10].ToString() + "." + rd[11].ToString() + "." + rd[12].ToString() + "." + rd[13].ToString());
                txtBoxPriAudDstIP.Text = (rd[14].ToString() + "." + rd[15].ToString() + "." + rd[16].ToString() + "." + rd[17].ToString());
                // Ports are stored big-endian. For example, rd[18] = 0x13 and rd[19] = 0x88 give
                // 0x1388 = 5000.
                uint portTemp = (uint)((rd[18] << 8) | rd[19]);
                txtBoxPriAudSrcPort.Text = portTemp.ToString();
                portTemp = (uint)((rd[20] << 8) | rd[21]);
                txtBoxPriAudDstPort.Text = portTemp.ToString();
                // The sampling rate is big-endian at bytes 31 (high) and 32 (low). Swapping them
                // into the array and reading with BitConverter on a little-endian host gives
                // rd[31] << 8 | rd[32], so 0xBB, 0x80 gives 48000. It goes to a label and is never
                // written back.
                UInt16 sampRateTemp = BitConverter.ToUInt16(new byte[2] { rd[32], rd[31] }, 0);
                labelPriSamplingRate.Text = sampRateTemp.ToString();
                // Byte 42 is shown as a plain decimal number; the set handler accepts 0–127 for
                // it.
                textBoxPriRTP_Payload.Text = rd[42].ToString();

                // Byte 49 maps 0 to "Uncompressed" and any other value to "Compressed", the same
                // two texts the set handler tests for.
                if (rd[49] == 0)
                {
                    comboBoxPriFormat.Text = "Uncompressed";
                }
                else
                {
                    comboBoxPriFormat.Text = "Compressed";
                }

                // Packet Time Index
                // 0x00 1msec
                // 0x01 125usec
                // 0x02 250usec
                // 0x03 333usec
                // 0x05 500usec
                if (rd[35] == 0)
                {
                    // Each value of byte 35 is tested on its own. The values 4 and anything above
                    // 5 match no test, which leaves the combo text from the previous load in
                    // place.
                    comboBoxPriPacketTime.Text = "1 ms";
                }

                if (rd[35] == 1)
                {
                    comboBoxPriPacketTime.Text = "125 µs";
                }

                if (rd[35] == 2)
                {
                    comboBoxPriPacketTime.Text = "250 µs";
                }

                if (rd[35] == 3)
                {
                    comboBoxPriPacketTime.Text = "333 µs";
                }

                if (rd[35] == 5)
                {
                    comboBoxPriPacketTime.Text = "500 µs";
                }
                // Byte 61 holds the filter bits, decoded after the secondary page is read.
                priPktFilt = rd[61];
                #region SecondaryFlowLoad
                // The secondary page uses the same layout and offsets as the primary page, so the
                // same channel index is selected on it first.
                pl[0] = ch;
                writeToPIC(MEM_SOC, SoC_secAudFlowPage, 1, 1, pl);
                rd = readFromPIC(MEM_SOC, SoC_secAudFlowPage, 0, 120);


                start = 101;
                end = 116;
                dest = new byte[end - start + 1];
                Array.Copy(rd, start, dest, 0, dest.Length);
                txtBoxSecAudFlowName.Text = Encoding.UTF8.GetString(dest);

                if ((rd[44] & 0x01) == 1)
                {
                    checkBoxSecAudFlowStatus.Checked = true;
                }
                else
                {
                    checkBoxSecAudFlowStatus.Checked = false;
                }
                txtBoxSecAudDstMAC.Text = rd[2].ToString("X2") + ":" + rd[3].ToString("X2") + ":" + rd[4].ToString("X2") + ":" + rd[5].ToString("X2") + ":" + rd[6].ToString("X2") + ":" + rd[7].ToString("X2");
                txtBoxSecAudSrcIP.Text = (rd[10].ToString() + "." + rd[11].ToString() + "." + rd[12].ToString() + "." + rd[13].ToString());
                txtBoxSecAudDstIP.Text = (rd[14].ToString() + "." + rd[15].ToString() + "." + rd[16].ToString() + "." + rd[17].ToString());
                portTemp = (uint)((rd[18] << 8) | rd[19]);
                txtBoxSecAudSrcPort.Text = portTemp.ToString();
                portTemp = (uint)((rd[20] << 8) | rd[21]);
                txtBoxSecAudDstPort.Text = portTemp.ToString();
                sampRateTemp = BitConverter.ToUInt16(new byte[2] { rd[32], rd[31] }, 0);
                labelSecSamplingRate.Text = sampRateTemp.ToString();
                textBoxSecRTP_Payload.Text = rd[42].ToString();

                if (rd[49] == 0)
                {
                    comboBoxSecFormat.Text = "Uncompressed";
                }
                else
                {
                    comboBoxSecFormat.Text = "Compressed";
                }

                // Packet Time Index
                // 0x00 1msec
                // 0x01 125usec
                // 0x02 250usec
                // 0x03 333usec
                // 0x05 500usec
                if (rd[35] == 0)
                {
                    comboBoxSecPacketTime.Text = "1 ms";
                }

                if (rd[35] == 1)
                {
                    comboBoxSecPacketTime.Text = "125 µs";
                }

                if (rd[35] == 2)
                {
                    comboBoxSecPacketTime.Text = "250 µs";
                }

                if (rd[35] == 3)
                {
                    comboBoxSecPacketTime.Text = "333 µs";
                }

                if (rd[35] == 5)
                {
                    comboBoxSecPacketTime.Text = "500 µs";
                }
                // Saved here for the same reason as priPktFilt: rd is no longer needed after this
                // point, but the filter boxes are filled in the block below.
                secPktFilt = rd[61];

                #endregion

                // Each group of four indices shares one flag: 0–3 use ch1IsEncap, 4–7 ch2IsEncap,
                // 8–11 ch3IsEncap and 12–15 ch4IsEncap, so ch = 9 tests ch3IsEncap. The set
                // handler uses the same test to decide whether to write the payload and filter
                // bytes.
                if ((ch >= 0x00 && ch <= 0x03 && !ch1IsEncap) || (ch >= 0x4 && ch <= 0x7 && !ch2IsEncap) || (ch >= 0x8 && ch <= 0xB && !ch3IsEncap) || (ch >= 0xC && ch <= 0xF && !ch4IsEncap))
                {
                    groupBoxPriAudPacketFiltering.Show();
                    // The checked indices are copied to a list first, so the loop does not walk
                    // the live CheckedIndices collection while unchecking shrinks it.
                    foreach (int itemChecked in checkedListBoxPriAudPacketFiltering.CheckedIndices.Cast<int>().ToList())
                    {
                        // items in the CheckedListBox cannot be unchecked directly.  
                        // so we will uncheck the items by changing it CheckState directly.  
                        checkedListBoxPriAudPacketFiltering.SetItemCheckState(itemChecked, System.Windows.Forms.CheckState.Unchecked);
                    }

                    // The bits map to item indices as 0x40→5, 0x20→4, 0x10→3, 0x08→2, 0x02→1 and
                    // 0x01→0, while 0x04 and 0x80 have no item. For example, 0x61 checks items 5,
                    // 4 and 0. The set handler rebuilds the byte from item text, not index, so
                    // item order must match these positions for a load and save to keep the same
                    // bits.
                    if ((priPktFilt & 0x40) != 0)//VLAN Check
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(5, true);

                    if ((priPktFilt & 0x20) != 0)//Destination MAC
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(4, true);

                    // According to the set handler's bit table, 0x10 is Destination UDP Port (item
                    // 3) and 0x08 is Destination IP (item 2).
                    if ((priPktFilt & 0x10) != 0)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(3, true);

                    if ((priPktFilt & 0x08) != 0)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(2, true);

                    if ((priPktFilt & 0x02) != 0)//Source UDP Port
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(1, true);

                    if ((priPktFilt & 0x01) != 0)//Source IP
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(0, true);

                    // The secondary list is cleared and refilled with the same bit-to-index map as
                    // the primary list.
                    groupBoxSecAudPacketFiltering.Show();
                    foreach (int itemChecked in checkedListBoxSecAudPacketFiltering.CheckedIndices.Cast<int>().ToList())
                    {
                        // items in the CheckedListBox cannot be unchecked directly.  
                        // so we will uncheck the items by changing it CheckState directly.  
                        checkedListBoxSecAudPacketFiltering.SetItemCheckState(itemChecked, System.Windows.Forms.CheckState.Unchecked);
                    }

                    if ((secPktFilt & 0x40) != 0)//VLAN Check
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(5, true);

                    if ((secPktFilt & 0x20) != 0)//Destination MAC
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(4, true);

                    if ((secPktFilt & 0x10) != 0)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(3, true);

                    if ((secPktFilt & 0x08) != 0)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(2, true);

                    if ((secPktFilt & 0x02) != 0)//Source UDP Port
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(1, true);

                    if ((secPktFilt & 0x01) != 0)//Source IP
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(0, true);

                    // The payload boxes are enabled exactly when filtering is shown. This is also
                    // the case in which the set handler writes the payload.
                    this.textBoxPriRTP_Payload.Enabled = true;
                    this.textBoxSecRTP_Payload.Enabled = true;
                }
                else
                {
                    // For an encapsulated channel, both filter groups are hidden and both payload
                    // boxes disabled. Their values were still loaded above but are not written
                    // back by the set handler.
                    groupBoxSecAudPacketFiltering.Hide();
                    groupBoxPriAudPacketFiltering.Hide();

                    this.textBoxPriRTP_Payload.Enabled = false;
                    this.textBoxSecRTP_Payload.Enabled = false;
                }

                // Every changed flag is cleared after all controls are filled, so the set handler
                // writes only edits made after this load, whatever the filling above did to the
                // flags.
                txtBoxPriAudFlowNameChanged = false;
                txtBoxPriAudSrcIPChanged = false;
                txtBoxPriAudDstIPChanged = false;
                txtBoxPriAudSrcPortChanged = false;
                txtBoxPriAudDstPortChanged = false;
                txtBoxSecAudFlowNameChanged = false;
                txtBoxSecAudSrcIPChanged = false;
                txtBoxSecAudDstIPChanged = false;
                txtBoxSecAudSrcPortChanged = false;
                txtBoxSecAudDstPortChanged = false;
                checkBoxPriAudFlowStatusChanged = false;
                checkBoxSecAudFlowStatusChanged = false;
                comboBoxPriPacketTimeChanged = false;
                comboBoxPriFormatChanged = false;
                comboBoxSecPacketTimeChanged = false;
                comboBoxSecFormatChanged = false;
                textBoxPriRTP_PayloadChanged = false;
                textBoxSecRTP_PayloadChanged = false;
                checkedListBoxPriAudPacketFilteringChanged = false;
                checkedListBoxSecAudPacketFilteringChanged = false;
            }
            else
            {
                // Port not open: the port is closed and the user is told; no device access is
                // attempted.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After the user confirms, this validates both panels for the selected channel. It then
        /// writes changed fields to the primary page and then the secondary page, committing each
        /// page that got a write. The outcome is reported through errorIdx and a message box.
        /// </summary>
        private void btnSetAudParams_Click(object sender, EventArgs e)
        {
            // pageWritten tracks one page and is reset after that page's commit; parametersWritten
            // stays true once either page has been committed.
            bool pageWritten = false;
            bool parametersWritten = false;
            byte[] wd;
            byte[] pl = new byte[2];
            byte ch = 0;
            byte memIdx;
            // errorIdx values: 0 means success, 2–19 identify the first failed check, and 25 means
            // nothing was changed. It starts at 1.
            int errorIdx = 1;


            if (serialPort1.IsOpen)
            {
                // Answering No returns before anything is sent to the device.
                var confirmResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (confirmResult == DialogResult.No)
                    return;

                if (confirmResult == DialogResult.Yes)
                {
                    // This uses the same node-to-index map as the get handler without touching the
                    // group box title; an unmatched name leaves ch at 0.
                    string selectedAudio = treeViewDevice.SelectedNode.Name;
                    switch (selectedAudio)
                    {
                        case "treeNodeCh1Aud1":
                            ch = 0;
                            break;
                        case "treeNodeCh1Aud2":
                            ch = 1;
                            break;
                        case "treeNodeCh1Aud3":
                            ch = 2;
                            break;
                        case "treeNodeCh1Aud4":
                            ch = 3;
                            break;
                        case "treeNodeCh2Aud1":
                            ch = 4;
                            break;
                        case "treeNodeCh2Aud2":
                            ch = 5;
                            break;
                        case "treeNodeCh2Aud3":
                            ch = 6;
                            break;
                        case "treeNodeCh2Aud4":
                            ch = 7;
                            break;
                        case "treeNodeCh3Aud1":
                            ch = 8;
                            break;
                        case "treeNodeCh3Aud2":
                            ch = 9;
                            break;
                        case "treeNodeCh3Aud3":
                            ch = 10;
                            break;
                        case "treeNodeCh3Aud4":
                            ch = 11;
                            break;
                        case "treeNodeCh4Aud1":
                            ch = 12;
                            break;
                        case "treeNodeCh4Aud2":
                            ch = 13;
                            break;
                        case "treeNodeCh4Aud3":
                            ch = 14;
                            break;
                        case "treeNodeCh4Aud4":
                            ch = 15;
                            break;
                    }

                    // memIdx selects the page that every write in the primary block goes to,
                    // including the commit.
                    memIdx = SoC_priAudFlowPage;
                    pl[0] = ch;
                    // This channel select is sent before validation, so it reaches the device even
                    // when a check below fails and nothing else is written.
                    writeToPIC(MEM_SOC, memIdx, 1, 1, pl);//Select which audio channel to write



                    // The checks run in order, and the first one that fails sets errorIdx and
                    // skips the writes for both pages. Every field is checked, including fields
                    // whose changed flag is false.
                    if (txtBoxPriAudFlowName.Text.Length > 16)
                    {
                        errorIdx = 2;
                    }
                    else if (!ValidateIPv4(txtBoxPriAudSrcIP.Text))
                    {
                        errorIdx = 3;
                    }
                    else if (!ValidateIPv4(txtBoxPriAudDstIP.Text))
                    {
                        errorIdx = 4;
                    }
                    else if (txtBoxPriAudSrcPort.Text.Length == 0)
                    {
                        errorIdx = 5;
                    }
                    else if (!Int32.TryParse(txtBoxPriAudSrcPort.Text, out int priAudSrcPort) || priAudSrcPort < 0 || priAudSrcPort > 65535)
                    {
                        errorIdx = 6;
                    }
                    else if (txtBoxPriAudDstPort.Text.Length == 0)
                    {
                        errorIdx = 7;
                    }
                    else if (!Int32.TryParse(txtBoxPriAudDstPort.Text, out int priAudDstPort) || priAudDstPort < 0 || priAudDstPort > 65535)
                    {
                        errorIdx = 8;
                    }
                    else if (txtBoxSecAudFlowName.Text.Length > 16)
                    {
                        errorIdx = 9;
                    }
                    else if (!ValidateIPv4(txtBoxSecAudSrcIP.Text))
                    {
                        errorIdx = 10;
                    }
                    else if (!ValidateIPv4(txtBoxSecAudDstIP.Text))
                    {
                        errorIdx = 11;
                    }
                    else if (txtBoxSecAudSrcPort.Text.Length == 0)
                    {
                        errorIdx = 12;
                    }
                    else if (!Int32.TryParse(txtBoxSecAudSrcPort.Text, out int secAudSrcPort) || secAudSrcPort < 0 || secAudSrcPort > 65535)
                    {
                        errorIdx = 13;
                    }
                    else if (txtBoxSecAudDstPort.Text.Length == 0)
                    {
                        errorIdx = 14;
                    }
                    else if (!Int32.TryParse(txtBoxSecAudDstPort.Text, out int secAudDstPort) || secAudDstPort < 0 || secAudDstPort > 65535)
                    {
                        errorIdx = 15;
                    }
                    else if (textBoxPriRTP_Payload.Text.Length == 0)
                    {
                        errorIdx = 16;
                    }
                    else if (!Int32.TryParse(textBoxPriRTP_Payload.Text, out int priPayload) || priPayload < 0 || priPayload > 127)
                    {
                        errorIdx = 17;
                    }
                    else if (textBoxSecRTP_Payload.Text.Length == 0)
                    {
                        errorIdx = 18;
                    }
                    else if (!Int32.TryParse(textBoxSecRTP_Payload.Text, out int secPayload) || secPayload < 0 || secPayload > 127)
                    {
                        errorIdx = 19;
                    }
                    else
                    {
                        #region Primary Audio Flow Programming

                        // The name is padded to 16 characters with NUL and encoded as ASCII, so
                        // any non-ASCII character becomes '?'. Since each character becomes one
                        // byte, exactly 16 bytes are written; for example, "Mic" becomes 3 bytes
                        // followed by 13 NULs.
                        if (txtBoxPriAudFlowNameChanged)
                        {
                            wd = Encoding.ASCII.GetBytes(txtBoxPriAudFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, memIdx, 101, 16, wd);
                            pageWritten = true;
                        }
                        if (checkBoxPriAudFlowStatusChanged)
                        {
                            // The whole byte 44 is written as 0 or 1, while the get handler reads
                            // only its bit 0.
                            if (checkBoxPriAudFlowStatus.Checked)
                                pl[0] = 0x01;
                            else
                                pl[0] = 0x00;

                            writeToPIC(MEM_SOC, memIdx, 44, 1, pl);
                            pageWritten = true;

                        }
                        if (txtBoxPriAudSrcIPChanged)
                        {
                            // Parse runs only after ValidateIPv4 has accepted the text. For an
                            // IPv4 address, GetAddressBytes returns 4 bytes in network order,
                            // matching the order the get handler reads at offsets 10–13.
                            wd = IPAddress.Parse(txtBoxPriAudSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, memIdx, 10, 4, wd);
                            pageWritten = true;
                        }
                        if (txtBoxPriAudDstIPChanged)
                        {
                            wd = IPAddress.Parse(txtBoxPriAudDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, memIdx, 14, 4, wd);
                            pageWritten = true;
                        }
                        if (txtBoxPriAudSrcPortChanged)
                        {
                            // The port is written big-endian. On a little-endian host, 5000 gives
                            // GetBytes {0x88, 0x13}, and reversing it gives {0x13, 0x88}, matching
                            // the read at offsets 18–19.
                            wd = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAudSrcPort.Text));
                            Array.Reverse(wd);
                            writeToPIC(MEM_SOC, memIdx, 18, 2, wd);
                            pageWritten = true;
                        }
                        if (txtBoxPriAudDstPortChanged)
                        {
                            wd = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAudDstPort.Text));
                            Array.Reverse(wd);
                            writeToPIC(MEM_SOC, memIdx, 20, 2, wd);
                            pageWritten = true;
                        }
                        if (comboBoxPriFormatChanged)
                        {
                            // Any selected text other than exactly "Uncompressed" writes 0x01.
                            if (comboBoxPriFormat.SelectedItem.ToString() == "Uncompressed")
                                pl[0] = 0x00;
                            else
                                pl[0] = 0x01;

                            writeToPIC(MEM_SOC, memIdx, 49, 1, pl);
                            pageWritten = true;
                        }
                        if (comboBoxPriPacketTimeChanged)
                        {
                            // The texts are matched in order, so "333 µs" writes 3 and "1 ms"
                            // writes 0; the value 4 is never produced. If the text contains none
                            // of these, pl[0] keeps whatever the previous step put in it.
                            if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("1 ms"))
                                pl[0] = 0x00;
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("125"))
                                pl[0] = 0x01;
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("250"))
                                pl[0] = 0x02;
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("333"))
                                pl[0] = 0x03;
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("500"))
                                pl[0] = 0x05;

                            writeToPIC(MEM_SOC, memIdx, 35, 1, pl);
                            pageWritten = true;
                        }

                        // This is the same group-of-four encapsulation test the get handler uses
                        // to show the filter boxes and enable the payload box.
                        if ((ch >= 0x00 && ch <= 0x03 && !ch1IsEncap) || (ch >= 0x4 && ch <= 0x7 && !ch2IsEncap) || (ch >= 0x8 && ch <= 0xB && !ch3IsEncap) || (ch >= 0xC && ch <= 0xF && !ch4IsEncap))
                        {
                            if (textBoxPriRTP_PayloadChanged)
                            {
                                // Byte.Parse cannot fail here, because validation already limited
                                // the text to an integer from 0 to 127.
                                pl[0] = Byte.Parse(textBoxPriRTP_Payload.Text);
                                writeToPIC(MEM_SOC, memIdx, 42, 1, pl);
                                pageWritten = true;
                            }
                            if (checkedListBoxPriAudPacketFilteringChanged)
                            {
                                //0x40 VLAN Check
                                //0x20 Destination MAC
                                //0x10 Destination UDP Port
                                //0x08 Destination IP
                                //0x02 Source UDP Port
                                //0x01 Source IP
                                byte wr = 0;
                                // The filter byte is rebuilt from the item texts, not the indices,
                                // and an item whose text matches no case adds no bit. With nothing
                                // checked, 0 is written. Checking Destination IP and Source UDP
                                // Port gives 0x08 | 0x02 = 0x0A.
                                for (int index = 0; index < checkedListBoxPriAudPacketFiltering.Items.Count; index++)
                                {
                                    if (checkedListBoxPriAudPacketFiltering.GetItemChecked(index))
                                    {
                                        string item = checkedListBoxPriAudPacketFiltering.Items[index].ToString();
                                        switch (item)
                                        {
                                            case "VLAN":
                                                wr |= 0x40;
                                                break;
                                            case "Destination MAC":
                                                wr |= 0x20;
                                                break;
                                            case "Destination IP":
                                                wr |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                wr |= 0x10;
                                                break;
                                            case "Source IP":
                                                wr |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                wr |= 0x02;
                                                break;
                                        }
                                    }
                                }
                                pl[0] = wr;
                                writeToPIC(MEM_SOC, memIdx, 61, 1, pl);
                                pageWritten = true;
                            }
                        }
                        // Writing 0x01 to byte 0 commits this page, and only when at least one of
                        // its fields was written. pageWritten is reset so the secondary page's
                        // commit depends only on its own changes.
                        if (pageWritten)
                        {
                            parametersWritten = true;
                            pl[0] = 0x01;
                            writeToPIC(MEM_SOC, memIdx, 0, 1, pl);
                            pageWritten = false;
                        }

                        #endregion
                        #region Secondary Audio Flow Programming

                        // The secondary block starts with pageWritten false, whether or not the
                        // primary page was committed.
                        memIdx = SoC_secAudFlowPage;
                        pl[0] = ch;
                        // The secondary page gets its own channel select, which is sent even when
                        // no secondary field has changed.
                        writeToPIC(MEM_SOC, memIdx, 1, 1, pl);//Select which audio channel to write
                        if (txtBoxSecAudFlowNameChanged)
                        {
                            wd = Encoding.ASCII.GetBytes(txtBoxSecAudFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, memIdx, 101, 16, wd);
                            pageWritten = true;
                        }
                        if (checkBoxSecAudFlowStatusChanged)
                        {
                            if (checkBoxSecAudFlowStatus.Checked)
                                pl[0] = 0x01;
                            else
                                pl[0] = 0x00;

                            writeToPIC(MEM_SOC, memIdx, 44, 1, pl);
                            pageWritten = true;

                        }
                        if (txtBoxSecAudSrcIPChanged)
                        {
                            wd = IPAddress.Parse(txtBoxSecAudSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, memIdx, 10, 4, wd);
                            pageWritten = true;
                        }
                        if (txtBoxSecAudDstIPChanged)
                        {
                            wd = IPAddress.Parse(txtBoxSecAudDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, memIdx, 14, 4, wd);
                            pageWritten = true;
                        }
                        if (txtBoxSecAudSrcPortChanged)
                        {
                            wd = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAudSrcPort.Text));
                            Array.Reverse(wd);
                            writeToPIC(MEM_SOC, memIdx, 18, 2, wd);
                            pageWritten = true;
                        }
                        if (txtBoxSecAudDstPortChanged)
                        {
                            wd = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAudDstPort.Text));
                            Array.Reverse(wd);
                            writeToPIC(MEM_SOC, memIdx, 20, 2, wd);
                            pageWritten = true;
                        }
                        if (comboBoxSecFormatChanged)
                        {
                            if (comboBoxSecFormat.SelectedItem.ToString() == "Uncompressed")
                                pl[0] = 0x00;
                            else
                                pl[0] = 0x01;


                            writeToPIC(MEM_SOC, memIdx, 49, 1, pl);
                            pageWritten = true;
                        }
                        if (comboBoxSecPacketTimeChanged)
                        {
                            if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("1 ms"))
                                pl[0] = 0x00;
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("125"))
                                pl[0] = 0x01;
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("250"))
                                pl[0] = 0x02;
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("333"))
                                pl[0] = 0x03;
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("500"))
                                pl[0] = 0x05;

                            writeToPIC(MEM_SOC, memIdx, 35, 1, pl);
                            pageWritten = true;
                        }

                        if ((ch >= 0x00 && ch <= 0x03 && !ch1IsEncap) || (ch >= 0x4 && ch <= 0x7 && !ch2IsEncap) || (ch >= 0x8 && ch <= 0xB && !ch3IsEncap) || (ch >= 0xC && ch <= 0xF && !ch4IsEncap))
                        {
                            if (textBoxSecRTP_PayloadChanged)
                            {
                                pl[0] = Byte.Parse(textBoxSecRTP_Payload.Text);
                                writeToPIC(MEM_SOC, memIdx, 42, 1, pl);
                                pageWritten = true;
                            }
                            if (checkedListBoxSecAudPacketFilteringChanged)
                            {
                                //0x40 VLAN Check
                                //0x20 Destination MAC
                                //0x10 Destination UDP Port
                                //0x08 Destination IP
                                //0x02 Source UDP Port
                                //0x01 Source IP
                                byte wr = 0;
                                for (int index = 0; index < checkedListBoxSecAudPacketFiltering.Items.Count; index++)
                                {
                                    if (checkedListBoxSecAudPacketFiltering.GetItemChecked(index))
                                    {
                                        string item = checkedListBoxSecAudPacketFiltering.Items[index].ToString();
                                        switch (item)
                                        {
                                            case "VLAN":
                                                wr |= 0x40;
                                                break;
                                            case "Destination MAC":
                                                wr |= 0x20;
                                                break;
                                            case "Destination IP":
                                                wr |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                wr |= 0x10;
                                                break;
                                            case "Source IP":
                                                wr |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                wr |= 0x02;
                                                break;
                                        }
                                    }
                                }
                                pl[0] = wr;
                                writeToPIC(MEM_SOC, memIdx, 61, 1, pl);
                                pageWritten = true;
                            }
                        }
                        // The commit works as for the primary page and marks parametersWritten if
                        // the secondary page got any write.
                        if (pageWritten)
                        {
                            parametersWritten = true;
                            pl[0] = 0x01;
                            writeToPIC(MEM_SOC, memIdx, 0, 1, pl);
                            pageWritten = false;

                        }
                        // 0 means at least one page was committed; 25 means neither page got a
                        // field write, although both channel selects were still sent.
                        if (parametersWritten)
                            errorIdx = 0;
                        else
                            errorIdx = 25;
                        #endregion
                    }
                }
                else
                {
                    return;
                }

                // errorIdx 0 has no case of its own and falls through to the default success
                // branch.
                switch (errorIdx)
                {
                    case (1):
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (2):
                        MessageBox.Show("Primary Flow Name is too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (3):
                        MessageBox.Show("Primary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (4):
                        MessageBox.Show("Primary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (5):
                        MessageBox.Show("Primary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (6):
                        MessageBox.Show("Primary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (7):
                        MessageBox.Show("Primary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (8):
                        MessageBox.Show("Primary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (9):
                        MessageBox.Show("Secondary Flow name too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (10):
                        MessageBox.Show("Secondary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (11):
                        MessageBox.Show("Secondary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (12):
                        MessageBox.Show("Secondary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (13):
                        MessageBox.Show("Secondary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (14):
                        MessageBox.Show("Secondary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (15):
                        MessageBox.Show("Secondary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (16):
                        MessageBox.Show("Primary RTP Payload value is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (17):
                        MessageBox.Show("Primary RTP Payload value is out of bounds (0-127)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (18):
                        MessageBox.Show("Secondary RTP Payload value is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case (19):
                        MessageBox.Show("Secondary RTP Payload value is out of bounds (0-127)", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        break;
                    case (25):
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloading through the get handler reads back what the device now holds
                        // and clears all changed flags.
                        btnGetAudParams.PerformClick();
                        break;
                }
            }
            else
            {
                // As in the get handler, a closed port leads to closeCOMport and an error box, and
                // nothing is written.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }





    }


}
