/*
 * Reads and writes the settings of ancillary data flows and of an NMOS registry connection, which
 * are kept in device memory pages reached through writeToPIC and readFromPIC. Each Get handler
 * reads a page, fills the form's controls and then clears the per-control changed flags. Each Set
 * handler asks for confirmation and validates fields in a fixed order. It writes only the fields
 * whose changed flag is set, and on success clicks the matching Get button so the form shows what
 * was read back. For the ancillary flows, the channel chosen in the device tree is written into
 * byte 1 of the primary and secondary flow pages before their other bytes are used. Device access
 * happens only while serialPort1 is open; otherwise the port is closed and an error box is shown.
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
        /// Loads the primary and secondary ancillary flow of the channel selected in
        /// treeViewDevice. For each flow it writes the channel index to byte 1 of the flow page,
        /// reads 120 bytes from offset 0, and decodes name, status, destination MAC, addresses,
        /// ports and filter mask from fixed offsets. These offsets are the ones
        /// btnSetAncParams_Click writes, so a field written there reads back here.
        /// </summary>
        private void btnGetAncParams_Click(object sender, EventArgs e)
        {
            byte[] buff;
            byte pageNum = 0;
            byte[] pageNumWrite = new byte[2];
            byte priFilterType = 0;
            byte secFilterType = 0;



            if (serialPort1.IsOpen)
            {

                // The selected node's parent name picks the channel index 0–3 that is written to
                // the pages. If no name matches, pageNum stays 0, so channel 1's data is read and
                // the group box keeps its old caption.
                if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1") { pageNum = 0; groupBoxAnc.Text = "Channel 1"; }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2") { pageNum = 1; groupBoxAnc.Text = "Channel 2"; }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3") { pageNum = 2; groupBoxAnc.Text = "Channel 3"; }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4") { pageNum = 3; groupBoxAnc.Text = "Channel 4"; }

                pageNumWrite[0] = pageNum;
                // The channel index goes into byte 1 of the flow page before the page is read, so
                // the 120 bytes read next follow that selection. The length argument is 1, so only
                // pageNumWrite[0] is sent.
                writeToPIC(MEM_SOC, SoC_priAncFlowPage, 1, 1, pageNumWrite);

                buff = readFromPIC(MEM_SOC, SoC_priAncFlowPage, 0, 120);


                // Pri Flow

                int offset = 101;
                // The name occupies offsets 101 through 116 inclusive, so the length is 116 - 101
                // + 1 = 16 bytes, the same 16 bytes the Set handler writes at offset 101.
                byte[] bytes = new byte[116 - offset + 1];

                Array.Copy(buff, offset, bytes, 0, bytes.Length);

                txtBoxPriAncFlowName.Text = System.Text.Encoding.UTF8.GetString(bytes);

                // Only bit 0 of byte 44 is tested. For example, 0x03 and 0x01 both tick the box,
                // while 0x02 leaves it clear. The Set handler writes the whole byte as 1 or 0.
                if ((buff[44] & 0x01) == 0x01)
                    checkBoxPriAncFlowStatus.Checked = true;
                else
                    checkBoxPriAncFlowStatus.Checked = false;

                // Bytes 2 to 7 are shown as six groups of two uppercase hex digits joined by
                // colons; for example, byte 0x0A becomes "0A".
                txtBoxPriAncDstMAC.Text = buff[2].ToString("X2") + ":" + buff[3].ToString("X2") + ":" + buff[4].ToString("X2") + ":" + buff[5].ToString("X2") + ":" + buff[6].ToString("X2") + ":" + buff[7].ToString("X2");
                // Bytes 10–13 and 14–17 are shown as dotted addresses with the lowest offset
                // leftmost, the same order in which the Set handler writes GetAddressBytes output
                // to these offsets.
                txtBoxPriAncSrcIP.Text = buff[10].ToString() + "." + buff[11].ToString() + "." + buff[12].ToString() + "." + buff[13].ToString();
                txtBoxPriAncDstIP.Text = buff[14].ToString() + "." + buff[15].ToString() + "." + buff[16].ToString() + "." + buff[17].ToString();

                // Ports are stored high byte first. For bytes 0x13, 0x88 the value is 0x13 << 8 |
                // 0x88 = 4864 + 136 = 5000.
                UInt16 val = (UInt16)((buff[18] << 8) | buff[19]);
                txtBoxPriAncSrcPort.Text = val.ToString();

                val = (UInt16)((buff[20] << 8) | buff[21]);
                txtBoxPriAncDstPort.Text = val.ToString();


                // Byte 61 is the packet filter bit mask. It is kept here and applied to the check
                // list only when the channel is not encapsulated.
                priFilterType = buff[61];


                // Sec Flow


                pageNumWrite[0] = pageNum;
                // The secondary flow page gets the same channel index in its byte 1 before it is
                // read. Its bytes are decoded with the same offsets as the primary page.
                writeToPIC(MEM_SOC, SoC_secAncFlowPage, 1, 1, pageNumWrite);



                buff = readFromPIC(MEM_SOC, SoC_secAncFlowPage, 0, 120);
                

                offset = 101;
                bytes = new byte[116 - offset + 1];

                Array.Copy(buff, offset, bytes, 0, bytes.Length);

                txtBoxSecAncFlowName.Text = System.Text.Encoding.UTF8.GetString(bytes);

                if ((buff[44] & 0x01) == 0x01)
                    checkBoxSecAncFlowStatus.Checked = true;
                else
                    checkBoxSecAncFlowStatus.Checked = false;

                txtBoxSecAncDstMAC.Text = buff[2].ToString("X2") + ":" + buff[3].ToString("X2") + ":" + buff[4].ToString("X2") + ":" + buff[5].ToString("X2") + ":" + buff[6].ToString("X2") + ":" + buff[7].ToString("X2");
                txtBoxSecAncSrcIP.Text = buff[10].ToString() + "." + buff[11].ToString() + "." + buff[12].ToString() + "." + buff[13].ToString();
                txtBoxSecAncDstIP.Text = buff[14].ToString() + "." + buff[15].ToString() + "." + buff[16].ToString() + "." + buff[17].ToString();

                val = (UInt16)((buff[18] << 8) | buff[19]);
                txtBoxSecAncSrcPort.Text = val.ToString();

                val = (UInt16)((buff[20] << 8) | buff[21]);
                txtBoxSecAncDstPort.Text = val.ToString();
                secFilterType = buff[61];



                // pageNum selects which of the four per-channel encapsulation flags is tested.
                // When that flag is false, both filter groups are shown and filled; when it is
                // true, they are hidden and their check lists keep whatever ticks they had.
                if ((pageNum == 0 && ch1IsEncap == false) || (pageNum == 1 && ch2IsEncap == false) || (pageNum == 2 && ch3IsEncap == false) || (pageNum == 3 && ch4IsEncap == false))
                {
                    groupBoxPriAncPacketFiltering.Show();

                    var checkedItemsPri = checkedListBoxPriAncPacketFiltering.CheckedIndices.Cast<int>().ToList();
                    // Every box is cleared first so that items whose bit is now 0 do not keep
                    // their old tick. The indices are copied first, because SetItemCheckState
                    // changes CheckedIndices.
                    foreach (int i in checkedItemsPri)
                    {
                        checkedListBoxPriAncPacketFiltering.SetItemCheckState(i, CheckState.Unchecked); //Set all items to be unchecked temporarily
                    }

                    // Bits map to list indices as 0x01→0, 0x02→1, 0x08→2, 0x10→3, 0x20→4 and
                    // 0x40→5; bits 0x04 and 0x80 have no item. For example, a mask of 0x29 (0x20 |
                    // 0x08 | 0x01) ticks indices 4, 2 and 0. The Set handler builds the mask from
                    // item text, not index, so the list must keep the order Source IP, Source UDP
                    // Port, Destination IP, Destination UDP Port, Destination MAC, VLAN for a
                    // round trip to agree.
                    if ((priFilterType & 0x40) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(5, true); }
                    if ((priFilterType & 0x20) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(4, true); }
                    if ((priFilterType & 0x10) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(3, true); }
                    if ((priFilterType & 0x08) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(2, true); }
                    if ((priFilterType & 0x02) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(1, true); }
                    if ((priFilterType & 0x01) != 0) { checkedListBoxPriAncPacketFiltering.SetItemChecked(0, true); }






                    groupBoxSecAncPacketFiltering.Show();

                    // The secondary list is cleared and refilled with the same bit-to-index
                    // mapping as the primary list.
                    var checkedItemsSec = checkedListBoxSecAncPacketFiltering.CheckedIndices.Cast<int>().ToList();
                    foreach (int i in checkedItemsSec)
                    {
                        checkedListBoxSecAncPacketFiltering.SetItemCheckState(i, CheckState.Unchecked); //Set all items to be unchecked temporarily
                    }

                    if ((secFilterType & 0x40) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(5, true); }
                    if ((secFilterType & 0x20) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(4, true); }
                    if ((secFilterType & 0x10) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(3, true); }
                    if ((secFilterType & 0x08) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(2, true); }
                    if ((secFilterType & 0x02) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(1, true); }
                    if ((secFilterType & 0x01) != 0) { checkedListBoxSecAncPacketFiltering.SetItemChecked(0, true); }

                }
                else
                {
                    // Hidden lists keep their ticks, but the Set handler also skips the mask write
                    // for an encapsulated channel, so those ticks are not sent.
                    groupBoxPriAncPacketFiltering.Hide();
                    groupBoxSecAncPacketFiltering.Hide();
                }


                // These flags are reset after the controls are filled, because filling the
                // controls probably sets them through the change handlers. Resetting them earlier
                // would make the next Set rewrite every field.
                txtBoxPriAncFlowNameChanged = false;
                txtBoxPriAncSrcIPChanged = false;
                txtBoxPriAncDstIPChanged = false;
                txtBoxPriAncSrcPortChanged = false;
                txtBoxPriAncDstPortChanged = false;

                txtBoxSecAncFlowNameChanged = false;
                txtBoxSecAncSrcIPChanged = false;
                txtBoxSecAncDstIPChanged = false;
                txtBoxSecAncSrcPortChanged = false;
                txtBoxSecAncDstPortChanged = false;

                checkBoxPriAncFlowStatusChanged = false;
                checkBoxSecAncFlowStatusChanged = false;
                checkedListBoxPriAncPacketFilteringChanged = false;
                checkedListBoxSecAncPacketFilteringChanged = false;
            }
            else
            {
                // No device access is attempted when the port is not open; closeCOMport is called
                // and the user is told, and every control stays as it was.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the edited primary and secondary ancillary flow settings of the selected channel
        /// after a Yes confirmation. Every field of both flows is validated first, and the chain
        /// stops at the first failure with its own errorFlag. Only if all checks pass are the
        /// changed fields written. A flow with at least one written field then gets 1 in its byte
        /// 0, and the final switch turns errorFlag into a message.
        /// </summary>
        private void btnSetAncParams_Click(object sender, EventArgs e)
        {
            byte[] buff;
            byte[] pageNumWrite = new byte[2];
            byte pageNum = 0;
            byte priMask = 0;
            bool priConfigChanged = false;
            bool secConfigChanged = false;
            bool configChanged = false;
            // Values 2–8 name the first failing primary field and 9–15 the first failing secondary
            // field; 0 means something was written and 25 means no field was marked changed.
            int errorFlag = 1;

            if (serialPort1.IsOpen)
            {
                // No device write happens before the user answers; the No answer returns at once.
                var confirm = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


                if (confirm == DialogResult.No)
                    return;

                else if (confirm == DialogResult.Yes)
                {
                    // Same channel choice as the Get handler; if no parent name matches, pageNum
                    // stays 0.
                    if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1") { pageNum = 0; }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2") { pageNum = 1; }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3") { pageNum = 2; }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4") { pageNum = 3; }


                    byte primIPsPage = SoC_priAncFlowPage;
                    pageNumWrite[0] = pageNum;
                    // The primary page's channel byte is written before validation, so it is sent
                    // even when a later check fails and nothing else is written.
                    writeToPIC(MEM_SOC, primIPsPage, 1, 1, pageNumWrite);



                    // The else-if chain stops at the first failure, so only one error is reported.
                    // No flow field is written unless every field of both flows is valid,
                    // including fields that were not edited.
                    if (txtBoxPriAncFlowName.Text.Length > 16)
                    { errorFlag = 2; }
                    else if (ValidateIPv4(txtBoxPriAncSrcIP.Text) == false)
                    { errorFlag = 3; }
                    else if (ValidateIPv4(txtBoxPriAncDstIP.Text) == false)
                    { errorFlag = 4; }
                    else if (txtBoxPriAncSrcPort.Text.Length == 0)
                    { errorFlag = 5; }
                    else if (!Int32.TryParse(txtBoxPriAncSrcPort.Text, out int priAncSrcPort) || priAncSrcPort < 0 || priAncSrcPort > 65535)
                    { errorFlag = 6; }
                    else if (txtBoxPriAncDstPort.Text.Length == 0)
                    { errorFlag = 7; }
                    else if (!Int32.TryParse(txtBoxPriAncDstPort.Text, out int priAncDstPort) || priAncDstPort < 0 || priAncDstPort > 65535)
                    { errorFlag = 8; }

                    else if (txtBoxSecAncFlowName.Text.Length > 16)
                    { errorFlag = 9; }
                    else if (ValidateIPv4(txtBoxSecAncSrcIP.Text) == false)
                    { errorFlag = 10; }
                    else if (ValidateIPv4(txtBoxSecAncDstIP.Text) == false)
                    { errorFlag = 11; }
                    else if (txtBoxSecAncSrcPort.Text.Length == 0)
                    { errorFlag = 12; }
                    else if (!Int32.TryParse(txtBoxSecAncSrcPort.Text, out int secAncSrcPort) || secAncSrcPort < 0 || secAncSrcPort > 65535)
                    { errorFlag = 13; }
                    else if (txtBoxSecAncDstPort.Text.Length == 0)
                    { errorFlag = 14; }
                    else if (!Int32.TryParse(txtBoxSecAncDstPort.Text, out int secAncDstPort) || secAncDstPort < 0 || secAncDstPort > 65535)
                    { errorFlag = 15; }

                    //  Write Configs
                    else
                    {
                        // Primary AncFlow Config offsets
                        if (txtBoxPriAncFlowNameChanged)
                        {
                            // PadRight fills the name to 16 characters with '\0'. ASCII encoding
                            // yields one byte per character, turning non-ASCII characters into
                            // '?', so exactly 16 bytes go to offsets 101–116. An empty name is
                            // written as 16 zero bytes.
                            buff = System.Text.Encoding.ASCII.GetBytes(txtBoxPriAncFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, primIPsPage, 101, 16, buff);
                            priConfigChanged = true;
                        }

                        if (checkBoxPriAncFlowStatusChanged)
                        {
                            if (checkBoxPriAncFlowStatus.Checked == true)
                                pageNumWrite[0] = 1;
                            else
                                pageNumWrite[0] = 0;


                            // pageNumWrite is reused as a one-byte buffer. The status is written
                            // as the whole byte 44, either 1 or 0, and the Get handler reads it
                            // back through bit 0.
                            writeToPIC(MEM_SOC, primIPsPage, 44, 1, pageNumWrite);
                            priConfigChanged = true;
                        }

                        if (txtBoxPriAncSrcIPChanged) {
                            // GetAddressBytes returns the four bytes with the first dotted number
                            // first, which matches how the Get handler joins bytes 10–13.
                            buff = IPAddress.Parse(txtBoxPriAncSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, primIPsPage, 10, 4, buff); priConfigChanged = true;
                        }

                        if (txtBoxPriAncDstIPChanged) {
                            buff = IPAddress.Parse(txtBoxPriAncDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, primIPsPage, 14, 4, buff); priConfigChanged = true;
                        }

                        if (txtBoxPriAncSrcPortChanged) {
                            // BitConverter gives the bytes in machine order, and reversing turns a
                            // little-endian host's order into the high-byte-first order the page
                            // uses. For example, 5000 (0x1388) comes out of GetBytes as 0x88, 0x13
                            // and is sent as 0x13, 0x88.
                            buff = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAncSrcPort.Text));
                            Array.Reverse(buff);
                            writeToPIC(MEM_SOC, primIPsPage, 18, 2, buff); priConfigChanged = true;
                        }

                        if (txtBoxPriAncDstPortChanged) {
                            buff = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAncDstPort.Text));
                            Array.Reverse(buff);
                            writeToPIC(MEM_SOC, primIPsPage, 20, 2, buff); priConfigChanged = true;
                        }



                        // The same test as the Get handler's, which shows the filter groups only
                        // for a channel that is not encapsulated.
                        if ((pageNum == 0 && ch1IsEncap == false) || (pageNum == 1 && ch2IsEncap == false) || (pageNum == 2 && ch3IsEncap == false) || (pageNum == 3 && ch4IsEncap == false))
                        {
                            // The mask is rebuilt from 0 using item texts, and an item whose text
                            // matches no case adds no bit. For example, Source IP and Destination
                            // MAC ticked give 0x01 | 0x20 = 0x21, which is written whole to byte
                            // 61.
                            if (checkedListBoxPriAncPacketFilteringChanged)
                            {
                                priMask = 0;

                                for (int i = 0; i < checkedListBoxPriAncPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxPriAncPacketFiltering.GetItemChecked(i))
                                    {
                                        string itemStr = checkedListBoxPriAncPacketFiltering.Items[i].ToString();

                                        switch (itemStr)
                                        {
                                            case "Source IP":
                                                priMask |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                priMask |= 0x02;
                                                break;
                                            case "Destination IP":
                                                priMask |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                priMask |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                priMask |= 0x20;
                                                break;
                                            case "VLAN":
                                                priMask |= 0x40;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                pageNumWrite[0] = priMask;
                                writeToPIC(MEM_SOC, primIPsPage, 61, 1, pageNumWrite);
                                priConfigChanged = true;
                            }
                        }


                        // Byte 0 of the page gets 1 only after at least one primary field was
                        // written; an unchanged flow gets no write to byte 0. configChanged
                        // records that some flow changed, for the final message.
                        if (priConfigChanged)
                        {
                            configChanged = true;

                            pageNumWrite[0] = 1;
                            writeToPIC(MEM_SOC, primIPsPage, 0, 1, pageNumWrite);
                            priConfigChanged = false;
                        }




                        byte secIPsPage = SoC_secAncFlowPage;
                        // pageNumWrite[0] may still hold a status, a mask or the 1 just written,
                        // so it is set back to the channel index before the secondary page's byte
                        // 1 is written.
                        pageNumWrite[0] = pageNum;
                        writeToPIC(MEM_SOC, secIPsPage, 1, 1, pageNumWrite);


                        // Secondary AncFlow Config offsets

                        if (txtBoxSecAncFlowNameChanged)
                        {
                            // The secondary flow is written with the same offsets, padding and
                            // byte order as the primary flow above.
                            buff = System.Text.Encoding.ASCII.GetBytes(txtBoxSecAncFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, secIPsPage, 101, 16, buff);
                            secConfigChanged = true;
                        }

                        if (checkBoxSecAncFlowStatusChanged)
                        {
                            if (checkBoxSecAncFlowStatus.Checked == true)
                                pageNumWrite[0] = 1;
                            else
                                pageNumWrite[0] = 0;


                            writeToPIC(MEM_SOC, secIPsPage, 44, 1, pageNumWrite);
                            secConfigChanged = true;
                        }

                        if (txtBoxSecAncSrcIPChanged) {
                            buff = IPAddress.Parse(txtBoxSecAncSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, secIPsPage, 10, 4, buff); secConfigChanged = true;
                        }

                        if (txtBoxSecAncDstIPChanged) {
                            buff = IPAddress.Parse(txtBoxSecAncDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, secIPsPage, 14, 4, buff); secConfigChanged = true;
                        }

                        if (txtBoxSecAncSrcPortChanged) { 
                            buff = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAncSrcPort.Text));
                            Array.Reverse(buff);
                            writeToPIC(MEM_SOC, secIPsPage, 18, 2, buff); secConfigChanged = true; 
                        }

                        if (txtBoxSecAncDstPortChanged) { 
                            buff = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAncDstPort.Text));
                            Array.Reverse(buff);
                            writeToPIC(MEM_SOC, secIPsPage, 20, 2, buff); secConfigChanged = true;
                        }


                        // The same encapsulation test is evaluated again, this time for the
                        // secondary mask.
                        if ((pageNum == 0 && ch1IsEncap == false) || (pageNum == 1 && ch2IsEncap == false) || (pageNum == 2 && ch3IsEncap == false) || (pageNum == 3 && ch4IsEncap == false))
                        {
                            if (checkedListBoxSecAncPacketFilteringChanged)
                            {
                                // priMask is reused for the secondary mask, so it is reset to 0
                                // here; otherwise the primary flow's bits would be merged in.
                                priMask = 0;

                                for (int i = 0; i < checkedListBoxSecAncPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxSecAncPacketFiltering.GetItemChecked(i))
                                    {
                                        string itemStr = checkedListBoxSecAncPacketFiltering.Items[i].ToString();

                                        switch (itemStr)
                                        {
                                            case "Source IP":
                                                priMask |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                priMask |= 0x02;
                                                break;
                                            case "Destination IP":
                                                priMask |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                priMask |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                priMask |= 0x20;
                                                break;
                                            case "VLAN":
                                                priMask |= 0x40;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                pageNumWrite[0] = priMask;
                                writeToPIC(MEM_SOC, secIPsPage, 61, 1, pageNumWrite);
                                secConfigChanged = true;
                            }
                        }


                        if (secConfigChanged)
                        {
                            configChanged = true;

                            pageNumWrite[0] = 1;
                            writeToPIC(MEM_SOC, secIPsPage, 0, 1, pageNumWrite);
                        }

                        // 25 is reported when neither flow had a changed field, and in that case
                        // neither page gets the byte 0 write.
                        if (configChanged == true)
                            errorFlag = 0;
                        else
                            errorFlag = 25;
                    }//  Check for error --- Write Configs
                }
                else
                {
                    return;
                }
                switch (errorFlag)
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

                    case 25:
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    // Reached with errorFlag 0. Clicking the Get button rereads both pages, so the
                    // form shows what the device now holds and all changed flags are cleared for
                    // the next Set.
                    default:
                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        //Refresh display
                        btnGetAncParams.PerformClick();
                        break;

                }//switch
            }//serialPort1.IsOpen
            else
            {
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the NMOS page. Bytes 0–25 give status, registry address and port, uptime,
        /// connection count, registry mode, the mDNS flag and two server addresses. A 64-byte
        /// service name is then assembled from four 16-byte reads. Multi-byte numbers are decoded
        /// high byte first, and the changed flags are cleared at the end so the Set handler writes
        /// only later edits.
        /// </summary>
        private void btnGetNMOSParams_Click(object sender, EventArgs e)
        {
            byte[] buff;
            byte[] pageNumWrite = new byte[2];
            UInt16 val;
            int val2;

            if (serialPort1.IsOpen)
            {
                buff = readFromPIC(MEM_SOC, SoC_NMOSPage, 0, 26);

                // The mode items and the mDNS box are cleared first, so a mode or flag byte other
                // than 0 or 1 leaves them unticked instead of keeping the previous read.
                foreach (int i in checkedListBoxNMOSRegistryMode.CheckedIndices.Cast<int>().ToList())
                {
                    checkedListBoxNMOSRegistryMode.SetItemCheckState(i, CheckState.Unchecked); //Set all items to be unchecked temporarily
                }

                checkBoxNMOSMDNS.Checked = false;

                // Byte 1 holds the status. Values 0, 1 and 2 have labels; any other value leaves
                // the label's previous text.
                if (buff[1] == 0)   //Status
                    labelNMOSStat.Text = "DISCOVERING";
                else if (buff[1] == 1)
                    labelNMOSStat.Text = "CONNECTING";
                else if (buff[1] == 2)
                    labelNMOSStat.Text = "CONNECTED";

                textBoxNMOSResgistryAddress.Text = buff[2].ToString() + "." + buff[3].ToString() + "." + buff[4].ToString() + "." + buff[5].ToString();
                val = (UInt16)((buff[6] << 8) | buff[7]);
                textBoxNMOSResgistryPort.Text = val.ToString();

                // Bytes 8–11 form a 32-bit high-byte-first count; for example, 0x00, 0x00, 0x0E,
                // 0x10 give 0x0E10 = 3600 seconds. Bytes 12–15 are decoded the same way for the
                // connection count.
                val2 = (buff[8] << 24) | (buff[9] << 16) | (buff[10] << 8) | buff[11];

                textBoxNMOSUptime.Text = val2.ToString() + " seconds";

                val2 = (buff[12] << 24) | (buff[13] << 16) | (buff[14] << 8) | buff[15];

                textBoxNMOSConnectionCount.Text = val2.ToString();

                // Mode byte 16 set to 0 ticks item 0 and disables the registry address, port and
                // mDNS server boxes. A value of 1 ticks item 1 and enables them. Any other value
                // ticks nothing and leaves their Enabled state unchanged.
                if (buff[16] == 0x00)
                {
                    checkedListBoxNMOSRegistryMode.SetItemChecked(0, true);
                    textBoxNMOSMDNSServAddr.Enabled = false;
                    textBoxNMOSResgistryAddress.Enabled = false;
                    textBoxNMOSResgistryPort.Enabled = false;
                }
                else if (buff[16] == 0x01)
                {
                    checkedListBoxNMOSRegistryMode.SetItemChecked(1, true);
                    textBoxNMOSMDNSServAddr.Enabled = true;
                    textBoxNMOSResgistryAddress.Enabled = true;
                    textBoxNMOSResgistryPort.Enabled = true;

                }

                if (buff[17] == 0x00)
                    checkBoxNMOSMDNS.Checked = false;
                else if (buff[17] == 0x01)
                    checkBoxNMOSMDNS.Checked = true;

                // Bytes 18–21 and 22–25, the last of the 26 bytes read, are shown as the DNS and
                // mDNS server addresses.
                textBoxNMOSDNSServAddr.Text = buff[18].ToString() + "." + buff[19].ToString() + "." + buff[20].ToString() + "." + buff[21].ToString();
                textBoxNMOSMDNSServAddr.Text = buff[22].ToString() + "." + buff[23].ToString() + "." + buff[24].ToString() + "." + buff[25].ToString();




                textBoxNMOSDNSRegService.Text = "-";

                pageNumWrite[0] = 0;
                // Byte 26 is set to 0 before the service name is fetched.
                writeToPIC(MEM_SOC, SoC_NMOSPage, 26, 1, pageNumWrite);



                // The service name is fetched through a 16-byte window at offsets 28–43. Byte 27
                // is written with 0x00, 0x10, 0x20 and 0x30 in turn, stepping by the window size,
                // and each read is appended, so the box ends up with 64 decoded bytes in that
                // order. Each write to byte 27 must come before its read.
                pageNumWrite[0] = 0x00;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 27, 1, pageNumWrite);

                buff = readFromPIC(MEM_SOC, SoC_NMOSPage, 28, 16);
                // The first chunk replaces the "-" placeholder; the next three are appended.
                textBoxNMOSDNSRegService.Text = Encoding.UTF8.GetString(buff);

                pageNumWrite[0] = 0x10;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 27, 1, pageNumWrite);

                buff = readFromPIC(MEM_SOC, SoC_NMOSPage, 28, 16);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(buff);

                pageNumWrite[0] = 0x20;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 27, 1, pageNumWrite);

                buff = readFromPIC(MEM_SOC, SoC_NMOSPage, 28, 16);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(buff);

                pageNumWrite[0] = 0x30;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 27, 1, pageNumWrite);

                buff = readFromPIC(MEM_SOC, SoC_NMOSPage, 28, 16);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(buff);

                // These flags are cleared after the controls are filled, as in the ancillary Get
                // handler, so values loaded from the device do not count as edits.
                textBoxNMOSResgistryAddressChanged = false;
                textBoxNMOSResgistryPortChanged = false;
                textBoxNMOSDNSRegServiceChanged = false;
                textBoxNMOSDNSServAddrChanged = false;
                textBoxNMOSMDNSServAddrChanged = false;
                checkedListBoxNMOSRegistryModeChanged = false;
                checkBoxNMOSMDNSChanged = false;

            }
            else
            {
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the edited NMOS settings after a Yes confirmation. The registry address, registry
        /// port and mDNS server address are validated first. When they pass, 0x02 is written to
        /// byte 0 and each changed field is written at the offset the Get handler reads. On
        /// success, 0x03 is written to byte 0 before the form is refreshed.
        /// </summary>
        private void btnSetNMOSParams_Click(object sender, EventArgs e)
        {
            bool configChanged = false;
            byte[] pageNumWrite = new byte[2];
            byte[] buff;
            int errorFlag = 1;

            if (serialPort1.IsOpen)
            {
                var confirm = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


                if (confirm == DialogResult.No)
                    return;

                else if (confirm == DialogResult.Yes)
                {


                    // Validation stops at the first failure, sets errorFlag 2–5 for that field and
                    // writes nothing to the page. All three fields are checked even when they were
                    // not edited or are disabled.
                    if (ValidateIPv4(textBoxNMOSResgistryAddress.Text) == false)
                    { errorFlag = 2; }
                    else if (textBoxNMOSResgistryPort.Text.Length == 0)
                    { errorFlag = 3; }
                    else if (!Int32.TryParse(textBoxNMOSResgistryPort.Text, out int registryPort) || registryPort < 0 || registryPort > 65535)
                    { errorFlag = 4; }
                    else if (ValidateIPv4(textBoxNMOSMDNSServAddr.Text) == false)
                    { errorFlag = 5; }

                    else
                    {



                        // 0x02 goes to byte 0 before any field write. It is sent even when no
                        // field has changed and errorFlag ends as 25.
                        pageNumWrite[0] = 0x02;
                        writeToPIC(MEM_SOC, SoC_NMOSPage, 0, 1, pageNumWrite);


                        if (textBoxNMOSResgistryAddressChanged)
                        {
                            buff = IPAddress.Parse(textBoxNMOSResgistryAddress.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 2, 4, buff);
                            configChanged = true;
                        }

                        if (textBoxNMOSResgistryPortChanged)
                        {
                            // The port is stored high byte first, with the same reversal as the
                            // flow ports; for example, 8080 (0x1F90) is sent as 0x1F, 0x90.
                            buff = BitConverter.GetBytes(UInt16.Parse(textBoxNMOSResgistryPort.Text));
                            Array.Reverse(buff);
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 6, 2, buff);
                            configChanged = true;
                        }

                        if (checkedListBoxNMOSRegistryModeChanged)
                        {
                            // Byte 16 becomes 1 when an item equal to "Manual" is ticked, and 0
                            // otherwise. The Get handler ticks item 1 for value 1, so the item at
                            // index 1 must be the one whose text is Manual for the two handlers to
                            // agree.
                            if (checkedListBoxNMOSRegistryMode.CheckedItems.Contains("Manual"))
                                pageNumWrite[0] = 0x01;
                            else
                                pageNumWrite[0] = 0x00;

                            writeToPIC(MEM_SOC, SoC_NMOSPage, 16, 1, pageNumWrite);
                            configChanged = true;
                        }

                        if (checkBoxNMOSMDNSChanged)
                        {
                            if (checkBoxNMOSMDNS.Checked == true)
                                pageNumWrite[0] = 0x01;
                            else
                                pageNumWrite[0] = 0x00;

                            writeToPIC(MEM_SOC, SoC_NMOSPage, 17, 1, pageNumWrite);
                            configChanged = true;
                        }


                        if (textBoxNMOSMDNSServAddrChanged)
                        {
                            buff = IPAddress.Parse(textBoxNMOSMDNSServAddr.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 22, 4, buff);
                            configChanged = true;
                        }

                        //Error check

                        if (configChanged)
                            errorFlag = 0;
                        else
                            errorFlag = 25;
                    }


                }


                switch (errorFlag)
                {
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 2:
                        MessageBox.Show("IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 3:
                        MessageBox.Show("IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 4:
                        MessageBox.Show("IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 5:
                        MessageBox.Show("MDNS Addr is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 25:
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 0:

                        // 0x03 is written to byte 0 only after the field writes finish with
                        // errorFlag 0. When errorFlag is 25, the last value written there stays
                        // 0x02.
                        pageNumWrite[0] = 0x03;
                        writeToPIC(MEM_SOC, SoC_NMOSPage, 0, 1, pageNumWrite);




                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        // Rereading shows the stored values and clears the NMOS changed flags.
                        btnGetNMOSParams.PerformClick();
                        break;
                }//switch

            }//serialPort1.IsOpen //(conneted)
            else
            {
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
