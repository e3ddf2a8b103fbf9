/*
 * Loads the video flow settings for one device channel over the serial link and shows them in the
 * form. The channel index comes from the name of the selected tree node's parent, and the selected
 * tab chooses the primary or secondary flow page. The channel byte is written to that page before
 * a 120-byte block is read back and decoded by fixed offsets into text boxes, combo boxes, labels
 * and check lists. For input flows it also reads two SDI output bytes. It then reads a bit-rate
 * selection byte and clears every edit-tracking flag, so the loaded values start out marked
 * unchanged.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Device access happens only while the serial port is open. Otherwise the port is closed
        /// and an error box is shown.
        /// </summary>
        void btnGetVidParams_Click(object sender, EventArgs e)
        {
            byte[] getData;
            // Defaults to index 0. If the parent node matches none of the four names, channel 1
            // data is requested but the group box caption keeps its previous text.
            byte channel = 0x00;
            // Two bytes are allocated, but only element 0 is ever assigned, so element 1 stays 0.
            byte[] setData = new byte[2];

            if(serialPort1.IsOpen)
            {
                // The parent node names treeNodeCh1..treeNodeCh4 map to channel bytes 0x00..0x03,
                // and each match also sets the group box caption.
                if(treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1"){
                    channel = 0x00;
                    groupBoxVid.Text = "Channel 1";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2") {
                    channel = 0x01;
                    groupBoxVid.Text = "Channel 2";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3") {
                    channel = 0x02;
                    groupBoxVid.Text = "Channel 3";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4") {
                    channel = 0x03;
                    groupBoxVid.Text = "Channel 4";
                }
                
                byte bt;
                bool isOutput;
    			TabPage currentTab = tabControlVideoInterface.SelectedTab;
    			bool isPriInt;
    			
    			// Only a tab named tabPagePriInt selects the primary flow; any other selected tab
    			// falls through to the secondary flow branch.
    			if (currentTab != null)
    			{
    			    isPriInt = (currentTab.Name == "tabPagePriInt");
    			}
    			else
    			{
    			    // Returns before any device read or write, so the controls and the changed
    			    // flags keep their current state.
    			    Console.WriteLine("No tab selected");
    			    return;
    			}

    			if (isPriInt)
    			{
					// The channel byte is written to offset 1 of the primary flow page before the
					// block is read, so the channel selection is in place when offset 0 onward is
					// fetched.
					setData[0] = channel;					
					writeToPIC(MEM_SOC, SoC_priVidFlowPage, 0x01, 0x01, setData);
					// All offsets decoded below lie between 2 and 119, so they fit inside this
					// 120-byte read.
					getData = readFromPIC(MEM_SOC, SoC_priVidFlowPage, 0x00, 120);

					// Only the exact value 1 in byte 100 marks the flow as an output; every other
					// value is treated as an input. This flag later decides which controls are
					// enabled or hidden.
					if (getData[100] == 0x01) {
					    isOutput = true;
					}
					else
					{
					    isOutput = false;
					}

					// Only bit 0 of byte 44 is tested; the other bits of that byte are ignored.
					if ((getData[44] & 0b00000001) == 0x01) {
						checkBoxPriVidFlowStatus.Checked = true;
					}
					else {
						checkBoxPriVidFlowStatus.Checked = false;
					}

					// Bytes 101 through 116 inclusive give 16 bytes. UTF-8 decoding keeps any zero
					// padding as NUL characters in the text box.
					int start = 101; 
					int end = 116;   
					byte[] flowNameData = new byte[end - start + 1];
					Array.Copy(getData, start, flowNameData, 0, flowNameData.Length);
					txtBoxPriVidFlowName.Text = Encoding.UTF8.GetString(flowNameData);
					// Bytes 2..7 become two-digit uppercase hex pairs joined by colons; for
					// example 01 00 5E 7F 00 01 becomes "01:00:5E:7F:00:01".
					txtBoxPriVidDstMAC.Text = getData[2].ToString("X2") + ":" + getData[3].ToString("X2") + ":" + getData[4].ToString("X2") + ":" + getData[5].ToString("X2") + ":" + getData[6].ToString("X2") + ":" + getData[7].ToString("X2");
	                // Bytes 10..13 form the source address and bytes 14..17 the destination, each
	                // printed as plain decimal octets joined by dots.
	                txtBoxPriVidSrcIP.Text = getData[10].ToString() + "." + getData[11].ToString() + "." + getData[12].ToString() + "." + getData[13].ToString();
	                txtBoxPriVidDstIP.Text = getData[14].ToString() + "." + getData[15].ToString() + "." + getData[16].ToString() + "." + getData[17].ToString();
					
	                // Big-endian: byte 18 is the high byte. For example 0x13, 0x88 gives 0x1388 =
	                // 5000.
	                ushort srcUdpPort = (ushort)(getData[18] << 8 | getData[19]);
	                txtBoxPriVidSrcPort.Text = srcUdpPort.ToString();
	                
	                ushort dstUdpPort = (ushort)(getData[20] << 8 | getData[21]);
	                txtBoxPriVidDstPort.Text = dstUdpPort.ToString();
	                
					// Bytes 26..29 are reversed before BitConverter reads them, which treats them
					// as big-endian on a little-endian host; for example 00 00 01 00 gives 256.
					uint packetCount = BitConverter.ToUInt32(getData.Skip(26).Take(4).Reverse().ToArray(), 0);
                    labelPriPacketCount.Text = packetCount.ToString();
					
					// Bit 7 of byte 31 alone decides the valid or invalid caption and colour.
					bt = (byte)(getData[31] & 0b10000000);
					if(bt == 0x80){
						groupBoxPriVidStatus.ForeColor = System.Drawing.Color.Green;
						groupBoxPriVidStatus.Text = "SDI Status (Valid)";
					}else{
						groupBoxPriVidStatus.ForeColor = System.Drawing.Color.Red;
						groupBoxPriVidStatus.Text = "SDI Status (Invalid)";
					}
					
					// Bits 5..4 of byte 31 select HD, SD or 3G. When both bits are set (0x30), bit
					// 0 of byte 33 chooses between 12G and 6G; for example byte 31 = 0x30 with
					// byte 33 = 0x01 gives "12G".
					bt = (byte)(getData[31] & 0b00110000);
					if(bt == 0x00){
						labelPriVidBitRate.Text = "HD";
					}else if(bt == 0x10){
						labelPriVidBitRate.Text = "SD";
					}else if(bt == 0x20){
						labelPriVidBitRate.Text = "3G";
					}else{			
						if((getData[33] & 0x01) == 0x01){
							labelPriVidBitRate.Text = "12G";
						}else{
							labelPriVidBitRate.Text = "6G";
						}
					}
					
					// Bit 6 of byte 31: set means progressive, clear means interlaced.
					bt = (byte)(getData[31] & 0b01000000);
					if(bt == 0x40){
						cBoxPriVidScanMode.Text = "Progressive";
					}else{
						cBoxPriVidScanMode.Text = "Interlaced";
					}
					
					// The low nibble of byte 32 is the format code. 0x0F shows "Unknown", and
					// codes not listed here (4..7, 0x0C..0x0E) show "reserved".
					bt = (byte)(getData[32] & 0b00001111);
					if(bt == 0x08){
						cBoxPriVidVideoFormat.Text = "720x486 (NTSC)";
					}else if(bt == 0x09){
						cBoxPriVidVideoFormat.Text = "720x576 (PAL)";
					}else if(bt == 0x01){
						cBoxPriVidVideoFormat.Text = "1280x720 (ST 296)";
					}else if(bt == 0x00){
						cBoxPriVidVideoFormat.Text = "1920x1080 (ST 274)";
					}else if(bt == 0x03){
						cBoxPriVidVideoFormat.Text = "1920x1080 (SMPTE 295)";
					}else if(bt == 0x02){
						cBoxPriVidVideoFormat.Text = "2048x1080 (SMPTE 2048-2)";
					}else if(bt == 0x0A){
						cBoxPriVidVideoFormat.Text = "3840x2160";	
					}else if(bt == 0x0B){
						cBoxPriVidVideoFormat.Text = "4096x2160";
					}else if(bt == 0x0F){
						cBoxPriVidVideoFormat.Text = "Unknown";							
					}else{
						cBoxPriVidVideoFormat.Text = "reserved";
					}
					
					// The high nibble of byte 32 is the rate code, and the codes are not in rate
					// order (0x40 is 47.95). For example byte 32 = 0x90 yields "50" here and
					// "1920x1080 (ST 274)" above, from its zero low nibble.
					bt = (byte)(getData[32] & 0b11110000);
					if(bt == 0x00){
						cBoxPriVidFrameRate.Text = "undefined";
					}else if(bt == 0x10){
						cBoxPriVidFrameRate.Text = "reserved";
					}else if(bt == 0x20){
						cBoxPriVidFrameRate.Text = "23.98";
					}else if(bt == 0x30){
						cBoxPriVidFrameRate.Text = "24";
					}else if(bt == 0x50){
						cBoxPriVidFrameRate.Text = "25";
					}else if(bt == 0x60){
						cBoxPriVidFrameRate.Text = "29.97";
					}else if(bt == 0x70){
						cBoxPriVidFrameRate.Text = "30";
					}else if(bt == 0x40){
						cBoxPriVidFrameRate.Text = "47.95";
					}else if(bt == 0x80){
						cBoxPriVidFrameRate.Text = "48";
					}else if(bt == 0x90){
						cBoxPriVidFrameRate.Text = "50";
					}else if(bt == 0xA0){
						cBoxPriVidFrameRate.Text = "59.94";
					}else if(bt == 0xB0){
						cBoxPriVidFrameRate.Text = "60";
					}else{
						cBoxPriVidFrameRate.Text = "reserved";
					}
					
					 // Bits 1..0 of byte 31 pick the sampling format, and the value 3 shows
					 // "Unsupported".
					 bt = (byte)(getData[31] & 0b00000011);
					if(bt == 0x00){
						cBoxPriVidSamplingFormat.Text = "422 YCbCr";
					}else if(bt == 0x01){
						cBoxPriVidSamplingFormat.Text = "444 YCbCr";
					}else if(bt == 0x2){
						cBoxPriVidSamplingFormat.Text = "RGB";
					}else{
						cBoxPriVidSamplingFormat.Text = "Unsupported";
					}
					
					// Bytes 54, 53, 52 and 51 are compared whole. A value with no matching case
					// has no else, so the combo box keeps whatever text it showed before.
					bt = getData[54];
					if(bt == 0x0){
						cBoxPriVidBitDepth.Text = "8 bits";
					}else if(bt == 0x01){
						cBoxPriVidBitDepth.Text = "10 bits";
					}else if(bt == 0x02){
						cBoxPriVidBitDepth.Text = "12 bits";
					}
					
					bt = getData[53];
					if(bt == 0x0){
						cBoxPriVidColorimetry.Text = "BT709";
					}else if(bt == 0x02){
						cBoxPriVidColorimetry.Text = "BT2020";
					}else if(bt == 0x03){
						cBoxPriVidColorimetry.Text = "BT2100";
					}
					
					bt = getData[52];
					if(bt == 0x0){
						cBoxPriVidDynamicRange.Text = "SDR";
					}else if(bt == 0x01){
						cBoxPriVidDynamicRange.Text = "HLG";
					}else if(bt == 0x02){
						cBoxPriVidDynamicRange.Text = "PQ";
					}
					
					bt = getData[51];
					if(bt == 0x0){
						cBoxPriVidICtCp.Text = "Inactive";
					}else if(bt == 0x01){
						cBoxPriVidICtCp.Text = "Active";
					}
					
					// Byte 119 sets the composite disposition; values outside 1..3 likewise leave
					// the previous text in place.
					bt = getData[119];
					if(bt == 0x01){
						cBoxPriCompositeDisposition.Text = "Single Flow";
					}else if(bt == 0x02){
						cBoxPriCompositeDisposition.Text = "2SI";
					}else if(bt == 0x03){
						cBoxPriCompositeDisposition.Text = "Square Division";
					}
					
					// For an output flow, the format fields are disabled, and the composite
					// disposition controls of both the primary and the secondary flow are hidden.
					// The SDI parameter and packet filtering groups are hidden too.
					if(isOutput)
					{
						cBoxPriVidScanMode.Enabled = false;
						cBoxPriVidFrameRate.Enabled = false;
						cBoxPriVidVideoFormat.Enabled = false;
						cBoxPriVidSamplingFormat.Enabled = false;
						cBoxPriVidBitDepth.Enabled = false;
						cBoxPriVidColorimetry.Enabled = false;
						cBoxPriVidDynamicRange.Enabled = false;
						cBoxPriVidICtCp.Enabled = false;
						
						cBoxPriCompositeDisposition.Visible = false;
						cBoxSecCompositeDisposition.Visible = false;
						labelPriVidCompositeDisposition.Visible = false;
						labelSecVidCompositeDisposition.Visible = false;
						labelPriTxRxPacketCount.Text = "Tx Packet Count:";
						groupBoxVidSDIParams.Hide();
						groupBoxPriVidPacketFiltering.Hide();
					}
					else
					{
						// For an input flow, the same controls are enabled and shown again, and
						// the counter label switches to received packets.
						cBoxPriVidScanMode.Enabled = true;
						cBoxPriVidFrameRate.Enabled = true;
						cBoxPriVidVideoFormat.Enabled = true;
						cBoxPriVidSamplingFormat.Enabled = true;
						cBoxPriVidBitDepth.Enabled = true;
						cBoxPriVidColorimetry.Enabled = true;
						cBoxPriVidDynamicRange.Enabled = true;
						cBoxPriVidICtCp.Enabled = true;
						
						cBoxPriCompositeDisposition.Visible = true;
						cBoxSecCompositeDisposition.Visible = true;
						labelPriVidCompositeDisposition.Visible = true;
						labelSecVidCompositeDisposition.Visible = true;
						labelPriTxRxPacketCount.Text = "Rx Packet Count:";
						groupBoxPriVidPacketFiltering.Show();
						// The checked indices are copied to a list first, so unchecking items does
						// not alter the collection being enumerated. The list is cleared so only
						// bits from this read stay checked.
						foreach (var ind in checkedListBoxPriVidPacketFiltering.CheckedIndices.Cast<int>().ToList()) {
    						checkedListBoxPriVidPacketFiltering.SetItemCheckState(ind, CheckState.Unchecked);
						}
    					
    					// Byte 61 is a bit mask mapped to list items: bits 0,1,3,4,5,6 check items
    					// 0..5, and bits 2 and 7 are ignored. For example 0x0B (bits 0, 1 and 3)
    					// checks items 0, 1 and 2. The list needs at least six items.
    					bt = getData[61];
						if ((bt & 0b01000000) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(5, true);
						}
						if ((bt & 0b00100000) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(4, true);
						}
						if ((bt & 0b00010000) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(3, true);
						}
						if ((bt & 0b00001000) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(2, true);
						}
						if ((bt & 0b00000010) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(1, true);
						}
						if ((bt & 0b00000001) != 0)
						{
    						checkedListBoxPriVidPacketFiltering.SetItemChecked(0, true);
						}	
					}					
				}
				else
				{
					// The secondary flow uses the same byte layout as the primary one, only read
					// from the secondary flow page after the channel byte is written to it.
					setData[0] = channel;					
					writeToPIC(MEM_SOC, SoC_secVidFlowPage, 0x01, 0x01, setData);
                    getData = readFromPIC(MEM_SOC, SoC_secVidFlowPage, 0x00, 120);

					// As in the primary branch, only the value 1 marks an output.
					if (getData[100] == 0x01) {
					    isOutput = true;
					}
					else
					{
					    isOutput = false;
					}
					
                    if ((getData[44] & 0b00000001) == 0x01) {
						checkBoxSecVidFlowStatus.Checked = true;
					}
					else {
						checkBoxSecVidFlowStatus.Checked = false;
					}
					
                    int start = 101; 
                    int end = 116;   
                    byte[] flowNameData = new byte[end - start + 1];
                    Array.Copy(getData, start, flowNameData, 0, flowNameData.Length);
                    txtBoxSecVidFlowName.Text = Encoding.UTF8.GetString(flowNameData);
                    
                    txtBoxSecVidDstMAC.Text = getData[2].ToString("X2") + ":" + getData[3].ToString("X2") + ":" + getData[4].ToString("X2") + ":" + getData[5].ToString("X2") + ":" + getData[6].ToString("X2") + ":" + getData[7].ToString("X2");
	                txtBoxSecVidSrcIP.Text = getData[10].ToString() + "." + getData[11].ToString() + "." + getData[12].ToString() + "." + getData[13].ToString();
	                txtBoxSecVidDstIP.Text = getData[14].ToString() + "." + getData[15].ToString() + "." + getData[16].ToString() + "." + getData[17].ToString();
					
	                ushort srcUdpPort = (ushort)(getData[18] << 8 | getData[19]);
	                txtBoxSecVidSrcPort.Text = srcUdpPort.ToString();
	                
	                ushort dstUdpPort = (ushort)(getData[20] << 8 | getData[21]);
	                txtBoxSecVidDstPort.Text = dstUdpPort.ToString();
		
					uint packetCount = BitConverter.ToUInt32(getData.Skip(26).Take(4).Reverse().ToArray(), 0);
                    labelSecPacketCount.Text = packetCount.ToString();
					
					bt = (byte)(getData[31] & 0b10000000);
					if(bt == 0x80){
						groupBoxSecVidStatus.ForeColor = System.Drawing.Color.Green;
						groupBoxSecVidStatus.Text = "SDI Status (Valid)";
					}else{
						groupBoxSecVidStatus.ForeColor = System.Drawing.Color.Red;
						groupBoxSecVidStatus.Text = "SDI Status (Invalid)";
					}
					
					bt = (byte)(getData[31] & 0b00110000);
					if(bt == 0x00){
						labelSecVidBitRate.Text = "HD";
					}else if(bt == 0x10){
						labelSecVidBitRate.Text = "SD";
					}else if(bt == 0x20){
						labelSecVidBitRate.Text = "3G";
					}else{			
						if((getData[33] & 0x01) == 0x01){
							labelSecVidBitRate.Text = "12G";
						}else{
							labelSecVidBitRate.Text = "6G";
						}
					}
					
					bt = (byte)(getData[31] & 0b01000000);
					if(bt == 0x40){
						cBoxSecVidScanMode.Text = "Progressive";
					}else{
						cBoxSecVidScanMode.Text = "Interlaced";
					}
					
					bt = (byte)(getData[32] & 0b00001111);
					if(bt == 0x08){
						cBoxSecVidVideoFormat.Text = "720x486 (NTSC)";
					}else if(bt == 0x09){
						cBoxSecVidVideoFormat.Text = "720x576 (PAL)";
					}else if(bt == 0x01){
						cBoxSecVidVideoFormat.Text = "1280x720 (ST 296)";
					}else if(bt == 0x00){
						cBoxSecVidVideoFormat.Text = "1920x1080 (ST 274)";
					}else if(bt == 0x03){
						cBoxSecVidVideoFormat.Text = "1920x1080 (SMPTE 295)";
					}else if(bt == 0x02){
						cBoxSecVidVideoFormat.Text = "2048x1080 (SMPTE 2048-2)";
					}else if(bt == 0x0A){
						cBoxSecVidVideoFormat.Text = "3840x2160";	
					}else if(bt == 0x0B){
						cBoxSecVidVideoFormat.Text = "4096x2160";
					}else if(bt == 0x0F){
						cBoxSecVidVideoFormat.Text = "Unknown";							
					}else{
						cBoxSecVidVideoFormat.Text = "reserved";
					}
					
					bt = (byte)(getData[32] & 0b11110000);
					if(bt == 0x00){
						cBoxSecVidFrameRate.Text = "undefined";
					}else if(bt == 0x10){
						cBoxSecVidFrameRate.Text = "reserved";
					}else if(bt == 0x20){
						cBoxSecVidFrameRate.Text = "23.98";
					}else if(bt == 0x30){
						cBoxSecVidFrameRate.Text = "24";
					}else if(bt == 0x50){
						cBoxSecVidFrameRate.Text = "25";
					}else if(bt == 0x60){
						cBoxSecVidFrameRate.Text = "29.97";
					}else if(bt == 0x70){
						cBoxSecVidFrameRate.Text = "30";
					}else if(bt == 0x40){
						cBoxSecVidFrameRate.Text = "47.95";
					}else if(bt == 0x80){
						cBoxSecVidFrameRate.Text = "48";
					}else if(bt == 0x90){
						cBoxSecVidFrameRate.Text = "50";
					}else if(bt == 0xA0){
						cBoxSecVidFrameRate.Text = "59.94";
					}else if(bt == 0xB0){
						cBoxSecVidFrameRate.Text = "60";
					}else{
						cBoxSecVidFrameRate.Text = "reserved";
					}
					
					 bt = (byte)(getData[31] & 0b00000011);
					if(bt == 0x00){
						cBoxSecVidSamplingFormat.Text = "422 YCbCr";
					}else if(bt == 0x01){
						cBoxSecVidSamplingFormat.Text = "444 YCbCr";
					}else if(bt == 0x2){
						cBoxSecVidSamplingFormat.Text = "RGB";
					}else{
						cBoxSecVidSamplingFormat.Text = "Unsupported";
					}
					
					bt = getData[54];
					if(bt == 0x0){
						cBoxSecVidBitDepth.Text = "8 bits";
					}else if(bt == 0x01){
						cBoxSecVidBitDepth.Text = "10 bits";
					}else if(bt == 0x02){
						cBoxSecVidBitDepth.Text = "12 bits";
					}
					
					bt = getData[53];
					if(bt == 0x0){
						cBoxSecVidColorimetry.Text = "BT709";
					}else if(bt == 0x02){
						cBoxSecVidColorimetry.Text = "BT2020";
					}else if(bt == 0x03){
						cBoxSecVidColorimetry.Text = "BT2100";
					}
					
					bt = getData[52];
					if(bt == 0x0){
						cBoxSecVidDynamicRange.Text = "SDR";
					}else if(bt == 0x01){
						cBoxSecVidDynamicRange.Text = "HLG";
					}else if(bt == 0x02){
						cBoxSecVidDynamicRange.Text = "PQ";
					}
					
					bt = getData[51];
					if(bt == 0x0){
						cBoxSecVidICtCp.Text = "Inactive";
					}else if(bt == 0x01){
						cBoxSecVidICtCp.Text = "Active";
					}
					
					bt = getData[119];
					if(bt == 0x01){
						cBoxSecCompositeDisposition.Text = "Single Flow";
					}else if(bt == 0x02){
						cBoxSecCompositeDisposition.Text = "2SI";
					}else if(bt == 0x03){
						cBoxSecCompositeDisposition.Text = "Square Division";
					}
					
					// Unlike the primary branch, an output here hides only the secondary
					// disposition controls. The SDI parameter group is hidden afterwards through
					// the shared isOutput check.
					if(isOutput)
					{
						cBoxSecVidScanMode.Enabled = false;
						cBoxSecVidFrameRate.Enabled = false;
						cBoxSecVidVideoFormat.Enabled = false;
						cBoxSecVidSamplingFormat.Enabled = false;
						cBoxSecVidBitDepth.Enabled = false;
						cBoxSecVidColorimetry.Enabled = false;
						cBoxSecVidDynamicRange.Enabled = false;
						cBoxSecVidICtCp.Enabled = false;
						cBoxSecCompositeDisposition.Visible = false;
						labelSecVidCompositeDisposition.Visible = false;
						labelSecTxRxPacketCount.Text = "Tx Packet Count:";
						groupBoxSecVidPacketFiltering.Hide();
					}
					else
					{
						cBoxSecVidScanMode.Enabled = true;
						cBoxSecVidFrameRate.Enabled = true;
						cBoxSecVidVideoFormat.Enabled = true;
						cBoxSecVidSamplingFormat.Enabled = true;
						cBoxSecVidBitDepth.Enabled = true;
						cBoxSecVidColorimetry.Enabled = true;
						cBoxSecVidDynamicRange.Enabled = true;
						cBoxSecVidICtCp.Enabled = true;
						cBoxSecCompositeDisposition.Visible = true;
						labelSecVidCompositeDisposition.Visible = true;
						labelSecTxRxPacketCount.Text = "Rx Packet Count:";
						groupBoxSecVidPacketFiltering.Show();
						// Copied to a list before unchecking, for the same reason as the primary
						// filter list.
						foreach (var ind in checkedListBoxSecVidPacketFiltering.CheckedIndices.Cast<int>().ToList()) {
    						checkedListBoxSecVidPacketFiltering.SetItemCheckState(ind, CheckState.Unchecked);
						}
    					
    					// Uses the same bit-to-item mapping as the primary filter: bits
    					// 0,1,3,4,5,6 map to items 0..5.
    					bt = getData[61];
						if ((bt & 0b01000000) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(5, true);
						}
						if ((bt & 0b00100000) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(4, true);
						}
						if ((bt & 0b00010000) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(3, true);
						}
						if ((bt & 0b00001000) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(2, true);
						}
						if ((bt & 0b00000010) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(1, true);
						}
						if ((bt & 0b00000001) != 0)
						{
    						checkedListBoxSecVidPacketFiltering.SetItemChecked(0, true);
						}
					}
				}	
				
                // isOutput here comes from whichever flow branch ran, and it is assigned on every
                // path that reaches this point.
                if(!isOutput)
                {
                    groupBoxVidSDIParams.Show();
                    
                    // Both lists are cleared first, so an out-of-range value read below leaves
                    // them with nothing checked.
                    foreach (var ind in checkedListBoxLossOfInputVid.CheckedIndices.Cast<int>().ToList()) {
						checkedListBoxLossOfInputVid.SetItemCheckState(ind, CheckState.Unchecked);
					}
                    
                    foreach (var ind in checkedListBoxColourBarVid.CheckedIndices.Cast<int>().ToList()) {
						checkedListBoxColourBarVid.SetItemCheckState(ind, CheckState.Unchecked);
	                }
	
                    // The channel byte is written to the SDI output page, and then two bytes are
                    // read starting at offset 70.
                    setData[0] = channel;
    				writeToPIC(MEM_SOC, Soc_SDIoutPage, 0x01, 0x01, setData);
                    getData = readFromPIC(MEM_SOC, Soc_SDIoutPage, 70, 2);
                    
                    // The byte is used directly as an item index: values 0..3 check that item of
                    // the loss-of-input list, so 2 checks the third item. Larger values are
                    // skipped.
                    if(getData[0] <= 0x03){
    					checkedListBoxLossOfInputVid.SetItemChecked(getData[0], true);
                    }
                    
                    // Only 0 or 1 is accepted as an index into the colour bar list; other values
                    // leave it unchecked.
                    if(getData[1] <= 0x01){
    					checkedListBoxColourBarVid.SetItemChecked(getData[1], true);
                    }
				}else{
                    groupBoxVidSDIParams.Hide();
				}			
				// One byte is read from page 0x0A at offset 1, for both input and output flows,
				// and no channel byte is written first.
				getData = readFromPIC(MEM_SOC, 0x0A, 0x01, 0x01);

				// The value 0 selects fractional and 1 selects integer. Any other value clears
				// both radio buttons, so neither appears selected.
				if (getData[0] == 0x00)
				{
					bitRateFractional.Checked = true;
				}
				else if (getData[0] == 0x01)
				{
					bitRateInteger.Checked = true;
				}
				else
				{
				    bitRateFractional.Checked = false;
					bitRateInteger.Checked = false;
				}			
				
				// The flags are cleared only after every control has been filled, so the freshly
				// loaded values start out marked unchanged. Both primary and secondary flags are
				// reset whichever tab was read.
				txtBoxPriVidFlowNameChanged = false;
				txtBoxPriVidSrcIPChanged = false;
				txtBoxPriVidDstIPChanged = false;
				txtBoxPriVidSrcPortChanged = false;
				txtBoxPriVidDstPortChanged = false;
				cBoxPriVidFrameRateChanged = false;
				cBoxPriVidVideoFormatChanged = false;
				cBoxPriVidScanModeChanged = false;
				cBoxPriVidSamplingFormatChanged = false;
				cBoxPriVidICtCpChanged = false;
				cBoxPriVidDynamicRangeChanged = false;
				cBoxPriVidColorimetryChanged = false;
				cBoxPriVidBitDepthChanged = false;
				cBoxPriCompositeDispositionChanged = false;
				
				txtBoxSecVidFlowNameChanged = false;
				txtBoxSecVidSrcIPChanged = false;
				txtBoxSecVidDstIPChanged = false;
				txtBoxSecVidSrcPortChanged = false;
				txtBoxSecVidDstPortChanged = false;
				cBoxSecVidFrameRateChanged = false;
				cBoxSecVidVideoFormatChanged = false;
				cBoxSecVidScanModeChanged = false;
				cBoxSecVidSamplingFormatChanged = false;
				cBoxSecVidICtCpChanged = false;
				cBoxSecVidDynamicRangeChanged = false;
				cBoxSecVidColorimetryChanged = false;
				cBoxSecVidBitDepthChanged = false;
				cBoxSecCompositeDispositionChanged = false;
				
				checkBoxPriVidFlowStatusChanged = false;
				checkBoxSecVidFlowStatusChanged = false;

				// The SDI list flags are reset here as well, including after an output read where
				// those lists were neither read nor cleared.
				checkedListBoxLossOfInputVidChanged = false;
				checkedListBoxColourBarVidChanged = false;

				checkedListBoxPriVidPacketFilteringChanged = false;
				checkedListBoxSecVidPacketFilteringChanged = false;
				bitRateSelectionChanged = false;
            }
            else
            {
                // The port is closed before the message box appears, and no read is attempted and
                // no control is updated.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
