/*
 * Handles the events of a device configuration form and sends its commands to the device over
 * serial port serialPort1. Most control events only raise a matching per-field Changed flag, so
 * other parts of the class can tell which settings the user edited. Several checked lists are
 * forced to hold exactly one checked item, and a few of them also enable or lock dependent
 * controls. Command buttons write short byte arrays through writeToPIC, and the PRBS and
 * init-status buttons then poll the port for text until a marker string arrives or the line goes
 * quiet. Static helpers check IP addresses, subnet masks and gateways, and the device tree view
 * maps node names to tab indexes and fires the matching Get button so the chosen tab is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Net;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Makes the checked list behave like a radio group: the item the user clicks becomes the
        /// only checked item, and the blue selection highlight is removed. The same pattern is
        /// repeated below for the colour-bar, NMOS registry mode, PTP mode, PTP master, PTP source
        /// selection and configuration-reset lists.
        /// </summary>
        private void checkedListBoxLossOfInputVid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is read before ClearSelected because after the clear it is -1.
            var selectedIndex = checkedListBoxLossOfInputVid.SelectedIndex;
            var totalItems = checkedListBoxLossOfInputVid.Items.Count;

            // Clear the selection
            checkedListBoxLossOfInputVid.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                // When the event arrives with no selection (selectedIndex is -1), no i matches, so
                // every item is unchecked and the list ends up with nothing checked.
                if (selectedIndex != i)
                {
                    checkedListBoxLossOfInputVid.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxLossOfInputVid.SetItemCheckState(i, CheckState.Checked);
                }
            }

            // The flag is raised even when the same item is clicked again and the check state does
            // not change.
            checkedListBoxLossOfInputVidChanged = true;
        }
        /// <summary>
        /// Same radio-group logic as the loss-of-input list: clicking item 2 of a four-item list
        /// leaves only item 2 checked.
        /// </summary>
        private void checkedListBoxColourBarVid_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedIndex = checkedListBoxColourBarVid.SelectedIndex;
            var totalItems = checkedListBoxColourBarVid.Items.Count;

            // Clear the selection
            checkedListBoxColourBarVid.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxColourBarVid.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxColourBarVid.SetItemCheckState(i, CheckState.Checked);
                }
            }

            checkedListBoxColourBarVidChanged = true;
        }
        /// <summary>
        /// Switching SelectionMode to None and back to One drops the selection highlight while
        /// leaving check states alone. Unlike the radio-group lists, several packet-filtering items
        /// can stay checked at once.
        /// </summary>
        private void checkedListBoxPriVidPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxPriVidPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriVidPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxPriVidPacketFilteringChanged = true;
        }
        private void checkedListBoxSecVidPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxSecVidPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecVidPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecVidPacketFilteringChanged = true;
        }
        /// <summary>
        /// Every handler from here on only marks its field as edited. TextChanged and
        /// SelectedIndexChanged also fire when code assigns Text or SelectedIndex, so a flag
        /// becomes true when the program fills a control as well as when the user types.
        /// </summary>
        private void txtBoxHostName_TextChanged(object sender, EventArgs e)
        {
            txtBoxHostNameChanged = true;
        }
        private void txtBoxPriIPAddr_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriIPAddrChanged = true;
        }
        private void txtBoxPriSubnetMask_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriSubnetMaskChanged = true;
        }
        private void txtBoxPriGateway_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriGatewayChanged = true;
        }
        private void txtBoxSecIPAddr_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecIPAddrChanged = true;
        }
        private void txtBoxSecSubnetMask_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecSubnetMaskChanged = true;
        }
        private void txtBoxSecGateway_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecGatewayChanged = true;
        }
        private void txtBoxPriVidFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriVidFlowNameChanged = true;
        }
        private void txtBoxPriVidSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriVidSrcIPChanged = true;
        }
        private void txtBoxPriVidDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriVidDstIPChanged = true;
        }
        private void txtBoxPriVidSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriVidSrcPortChanged = true;
        }
        private void txtBoxPriVidDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriVidDstPortChanged = true;
        }
        private void checkBoxPriVidFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxPriVidFlowStatusChanged = true;
        }
        private void cBoxPriVidScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidScanModeChanged = true;
        }
        private void cBoxPriVidVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidVideoFormatChanged = true;
        }
        private void cBoxPriVidFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidFrameRateChanged = true;
        }
        private void cBoxPriVidSamplingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidSamplingFormatChanged = true;
        }
        private void cBoxPriVidBitDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidBitDepthChanged = true;
        }
        private void cBoxPriVidColorimetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidColorimetryChanged = true;
        }
        private void cBoxPriVidDynamicRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidDynamicRangeChanged = true;
        }
        private void cBoxPriVidICtCp_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriVidICtCpChanged = true;
        }
        private void cBoxPriCompositeDisposition_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxPriCompositeDispositionChanged = true;
        }
        private void txtBoxSecVidFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecVidFlowNameChanged = true;
        }
        private void txtBoxSecVidSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecVidSrcIPChanged = true;
        }
        private void txtBoxSecVidDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecVidDstIPChanged = true;
        }
        private void txtBoxSecVidSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecVidSrcPortChanged = true;
        }
        private void txtBoxSecVidDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecVidDstPortChanged = true;
        }
        private void checkBoxSecVidFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSecVidFlowStatusChanged = true;
        }
        private void cBoxSecVidScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidScanModeChanged = true;
        }
        private void cBoxSecVidVideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidVideoFormatChanged = true;
        }
        private void cBoxSecVidFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidFrameRateChanged = true;
        }
        private void cBoxSecVidSamplingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidSamplingFormatChanged = true;
        }
        private void cBoxSecVidBitDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidBitDepthChanged = true;
        }
        private void cBoxSecVidColorimetry_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidColorimetryChanged = true;
        }
        private void cBoxSecVidDynamicRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidDynamicRangeChanged = true;
        }
        private void cBoxSecVidICtCp_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecVidICtCpChanged = true;
        }
        private void cBoxSecCompositeDisposition_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBoxSecCompositeDispositionChanged = true;
        }
        private void txtBoxPriAudFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAudFlowNameChanged = true;
        }
        private void txtBoxPriAudSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAudSrcIPChanged = true;
        }
        private void txtBoxPriAudDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAudDstIPChanged = true;
        }
        private void txtBoxPriAudSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAudSrcPortChanged = true;
        }
        private void txtBoxPriAudDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAudDstPortChanged = true;
        }
        private void txtBoxSecAudFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAudFlowNameChanged = true;
        }
        private void txtBoxSecAudSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAudSrcIPChanged = true;
        }
        private void txtBoxSecAudDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAudDstIPChanged = true;
        }
        private void txtBoxSecAudSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAudSrcPortChanged = true;
        }
        private void txtBoxSecAudDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAudDstPortChanged = true;
        }
        private void checkBoxPriAudFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxPriAudFlowStatusChanged = true;
        }
        private void checkBoxSecAudFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSecAudFlowStatusChanged = true;
        }
        private void comboBoxPriFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxPriFormatChanged = true;
        }
        private void comboBoxPriPacketTime_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxPriPacketTimeChanged = true;
        }
        private void comboBoxSecFormat_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxSecFormatChanged = true;
        }
        private void comboBoxSecPacketTime_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxSecPacketTimeChanged = true;
        }
        private void textBoxPriRTP_Payload_TextChanged(object sender, EventArgs e)
        {
            textBoxPriRTP_PayloadChanged = true;
        }
        private void textBoxSecRTP_Payload_TextChanged(object sender, EventArgs e)
        {
            textBoxSecRTP_PayloadChanged = true;
        }
        /// <summary>
        /// Same highlight-clearing toggle as the video packet-filtering lists; several items may
        /// stay checked.
        /// </summary>
        private void checkedListBoxPriAudPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxPriAudPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriAudPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxPriAudPacketFilteringChanged = true;
        }
        private void checkedListBoxSecAudPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxSecAudPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecAudPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecAudPacketFilteringChanged = true;
        }
        private void txtBoxPriAncSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAncSrcIPChanged = true;
        }
        private void txtBoxPriAncDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAncDstIPChanged = true;
        }
        private void txtBoxPriAncSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAncSrcPortChanged = true;
        }
        private void txtBoxPriAncDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAncDstPortChanged = true;
        }
        private void txtBoxSecAncSrcIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAncSrcIPChanged = true;
        }
        private void txtBoxSecAncDstIP_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAncDstIPChanged = true;
        }
        private void txtBoxSecAncSrcPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAncSrcPortChanged = true;
        }
        private void txtBoxSecAncDstPort_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAncDstPortChanged = true;
        }
        private void checkBoxPriAncFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxPriAncFlowStatusChanged = true;
        }
        private void checkBoxSecAncFlowStatus_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSecAncFlowStatusChanged = true;
        }
        private void txtBoxPriAncFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriAncFlowNameChanged = true;
        }
        private void txtBoxSecAncFlowName_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecAncFlowNameChanged = true;
        }
        private void checkedListBoxPriAncPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxPriAncPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriAncPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxPriAncPacketFilteringChanged = true;
        }
        private void checkedListBoxSecAncPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxSecAncPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecAncPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecAncPacketFilteringChanged = true;
        }
        private void textBoxNMOSResgistryAddress_TextChanged(object sender, EventArgs e)
        {
            textBoxNMOSResgistryAddressChanged = true;
        }
        private void textBoxNMOSResgistryPort_TextChanged(object sender, EventArgs e)
        {
            textBoxNMOSResgistryPortChanged = true;
        }
        private void textBoxNMOSDNSRegService_TextChanged(object sender, EventArgs e)
        {
            textBoxNMOSDNSRegServiceChanged = true;
        }
        private void textBoxNMOSDNSServAddr_TextChanged(object sender, EventArgs e)
        {
            textBoxNMOSDNSServAddrChanged = true;
        }
        private void textBoxNMOSMDNSServAddr_TextChanged(object sender, EventArgs e)
        {
            textBoxNMOSMDNSServAddrChanged = true;
        }
        /// <summary>
        /// Radio-group handler for the registry mode list. It also decides whether the registry and
        /// mDNS address fields can be edited.
        /// </summary>
        private void checkedListBoxNMOSRegistryMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the index of the selected item
            var selectedIndex = checkedListBoxNMOSRegistryMode.SelectedIndex;
            var totalItems = checkedListBoxNMOSRegistryMode.Items.Count;

            // Clear the selection
            checkedListBoxNMOSRegistryMode.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxNMOSRegistryMode.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxNMOSRegistryMode.SetItemCheckState(i, CheckState.Checked);
                }
            }

            // Item 0 checked disables the mDNS address, registry address and registry port boxes;
            // any other choice enables them. If the radio loop left nothing checked, item 0 reads
            // false and the boxes are enabled.
            if (checkedListBoxNMOSRegistryMode.GetItemChecked(0))
            {
                textBoxNMOSMDNSServAddr.Enabled = false;
                textBoxNMOSResgistryAddress.Enabled = false;
                textBoxNMOSResgistryPort.Enabled = false;
            }
            else
            {
                textBoxNMOSMDNSServAddr.Enabled = true;
                textBoxNMOSResgistryAddress.Enabled = true;
                textBoxNMOSResgistryPort.Enabled = true;
            }

            checkedListBoxNMOSRegistryModeChanged = true;
        }
        private void checkBoxNMOSMDNS_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxNMOSMDNSChanged = true;
        }
        /// <summary>
        /// The primary and secondary PTP domain boxes mirror each other. Typing "5" here sets the
        /// secondary box to "5", whose handler writes "5" back here. The exchange settles because
        /// assigning a string equal to the current text raises no further TextChanged. Both domain
        /// flags end up true.
        /// </summary>
        private void txtBoxPriPTPdomain_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriPTPdomainChanged = true;
            txtBoxSecPTPdomain.Text = txtBoxPriPTPdomain.Text;
        }
        private void txtBoxPriPTPvlan_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriPTPvlanChanged = true;
        }
        private void txtBoxPriPTPdscp_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriPTPdscpChanged = true;
        }
        /// <summary>
        /// Mirror of the primary domain handler, so an edit in either box keeps the two domains
        /// equal.
        /// </summary>
        private void txtBoxSecPTPdomain_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecPTPdomainChanged = true;
            txtBoxPriPTPdomain.Text = txtBoxSecPTPdomain.Text;
        }
        private void txtBoxSecPTPvlan_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecPTPvlanChanged = true;
        }
        private void txtBoxSecPTPdscp_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecPTPdscpChanged = true;
        }
        /// <summary>
        /// Radio-group handler for the PTP mode list; it only records the single choice and the
        /// flag.
        /// </summary>
        private void checkedListBoxPTP_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the index of the selected item
            var selectedIndex = checkedListBoxPTP_Mode.SelectedIndex;
            var totalItems = checkedListBoxPTP_Mode.Items.Count;

            // Clear the selection
            checkedListBoxPTP_Mode.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxPTP_Mode.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxPTP_Mode.SetItemCheckState(i, CheckState.Checked);
                }
            }

            checkedListBoxPTP_ModeChanged = true;
        }
        /// <summary>
        /// Radio-group handler for the PTP master list; item 0 also controls whether the
        /// source-selection list can be used.
        /// </summary>
        private void checkedListBoxPTP_Master_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the index of the selected item
            var selectedIndex = checkedListBoxPTP_Master.SelectedIndex;
            var totalItems = checkedListBoxPTP_Master.Items.Count;

            // Clear the selection
            checkedListBoxPTP_Master.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxPTP_Master.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxPTP_Master.SetItemCheckState(i, CheckState.Checked);
                }
            }

            // With item 0 checked, checkedListBoxPTP_SourceSelection is disabled; otherwise it is
            // enabled. In both branches the two grandmaster ID boxes are set read-only.
            if (checkedListBoxPTP_Master.GetItemCheckState(0) == CheckState.Checked)
            {
                checkedListBoxPTP_SourceSelection.Enabled = false;
                txtBoxPriPTPGrandMasterID.ReadOnly = true;
                txtBoxSecPTPGrandMasterID.ReadOnly = true;
            }
            else
            {
                checkedListBoxPTP_SourceSelection.Enabled = true;
                txtBoxPriPTPGrandMasterID.ReadOnly = true;
                txtBoxSecPTPGrandMasterID.ReadOnly = true;
            }

            checkedListBoxPTP_MasterChanged = true;
        }
        /// <summary>
        /// Radio-group handler for the PTP source selection list; it stores the single choice and
        /// raises its flag.
        /// </summary>
        private void checkedListBoxPTP_SourceSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the index of the selected item
            var selectedIndex = checkedListBoxPTP_SourceSelection.SelectedIndex;
            var totalItems = checkedListBoxPTP_SourceSelection.Items.Count;

            // Clear the selection
            checkedListBoxPTP_SourceSelection.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxPTP_SourceSelection.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxPTP_SourceSelection.SetItemCheckState(i, CheckState.Checked);
                }
            }

            checkedListBoxPTP_SourceSelectionChanged = true;
        }

        private static bool AreInDifferentSubnets(string primaryIP, string primarySubnet, string secondaryIP, string secondarySubnet)
        {
            try
            {
                IPAddress primaryAddress = IPAddress.Parse(primaryIP);
                IPAddress secondaryAddress = IPAddress.Parse(secondaryIP);
                IPAddress primarySubnetMask = IPAddress.Parse(primarySubnet);
                IPAddress secondarySubnetMask = IPAddress.Parse(secondarySubnet);

                IPAddress primaryNetwork = GetNetworkAddress(primaryAddress, primarySubnetMask);
                IPAddress secondaryNetwork = GetNetworkAddress(secondaryAddress, secondarySubnetMask);

                return !primaryNetwork.Equals(secondaryNetwork);
            }
            catch (Exception ex)
            {
                // Any exception, such as an unparsable string, is written to the console and
                // reported as false, the same answer as "same subnet".
                Console.WriteLine("Error: " + ex.Message);
                return false;
            }
        }

        private static IPAddress GetNetworkAddress(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] ipBytes = ipAddress.GetAddressBytes();
            byte[] maskBytes = subnetMask.GetAddressBytes();
            byte[] networkAddressBytes = new byte[ipBytes.Length];

            // The loop length comes from the address bytes, so the mask must have at least as many
            // bytes as the address, or indexing maskBytes throws.
            for (int i = 0; i < ipBytes.Length; i++)
            {
                networkAddressBytes[i] = (byte)(ipBytes[i] & maskBytes[i]);
            }

            return new IPAddress(networkAddressBytes);
        }
        /// <summary>
        /// Sends the configuration-reset choice to the device and then restarts this application.
        /// The handler is async void, so the Task.Delay between the final writes keeps the UI
        /// thread free instead of blocking it.
        /// </summary>
        private async void btnResetConfig_Click(object sender, EventArgs e)
        {
            // tempArray carries a single command byte in element 0. It is reused for every write
            // in this handler, so each write sees whatever value was stored last.
            byte[] tempArray = new byte[2];
            // error starts at 1 and is changed to 2 (nothing chosen) or 0 (reset sent) once the
            // user answers Yes. The switch below picks the message or the final restart sequence
            // from this value.
            int error = 1;
            if (serialPort1.IsOpen == true)
            {
                DialogResult ynresult = (MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
                if (ynresult == DialogResult.No)
                    return;
                else if (ynresult == DialogResult.Yes)
                {
                    // The guard uses the Changed flag rather than the check state. If the flag is
                    // true but no item is checked, the reset write still happens with the byte
                    // left over from the value 2 written just below.
                    if (ConfigResetCheckListChanged == false)
                    {
                        error = 2; // No changes
                    }
                    else
                    {
                        // Byte 2 is written at 0 in SoC_managementPage before the reset code. The
                        // default case below writes 3 to the same location after the code is sent.
                        tempArray[0] = 2;
                        writeToPIC(MEM_SOC, SoC_managementPage, 0, 1, tempArray);
                        // Check for device reboot first

                        for (int i = 0; i < ConfigResetCheckList.CheckedIndices.Count; i++)
                        {
                            int CheckedItemsIndex = ConfigResetCheckList.CheckedIndices[i];
                            string selectedItem = ConfigResetCheckList.Items[CheckedItemsIndex].ToString();

                            // The loop compares the item text exactly, so renaming a list item in
                            // the designer silently turns off its branch. When several items are
                            // checked, the last recognised one sets tempArray[0]; device reboot
                            // returns at once.
                            if (selectedItem == "Device reboot")
                            {
                                tempArray[0] = 255;
                                // Reboot takes its own path: byte 255 goes to MEM_SYSTEM with 200,
                                // and the app restarts right away, so the code write with 74 and
                                // the switch below are skipped.
                                writeToPIC(MEM_SYSTEM, 0, 200, 1, tempArray); // Need for device reboot
                                MessageBox.Show("Write successful!\n\rPlease wait 15 seconds for device to reboot", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Application.Restart();
                                return;
                            }
                            else if (selectedItem == "Flow configuration reset")
                            {
                                tempArray[0] = 1;
                            }
                            else if (selectedItem == "Application configuration reset")
                            {
                                tempArray[0] = 2;
                            }
                            else if (selectedItem == "Factory reset")
                            {
                                tempArray[0] = 3;
                            }
                            else if (selectedItem == "Generic configuration reset")
                            {
                                tempArray[0] = 4;
                            }
                        }
                        // Sends the chosen code: 1 flow, 2 application, 3 factory, 4 generic.
                        // Example: with only "Factory reset" checked, tempArray[0] is 3 when this
                        // write goes out.
                        writeToPIC(MEM_SOC, SoC_managementPage, 74, 1, tempArray);
                        error = 0;
                    }
                }
                // Case 1 is reached only if the dialog returns neither Yes nor No. Case 2 covers
                // no recorded change. The default (error 0) finishes the reset and restarts.
                switch (error)
                {
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 2:
                        MessageBox.Show("Please select an option", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    default:
                        // Byte 3 is written at 0 in SoC_managementPage, then 20 ms later the same
                        // byte goes to MEM_PIC_RAM with 240, and the application restarts to
                        // reconnect.
                        tempArray[0] = 3;
                        writeToPIC(MEM_SOC, SoC_managementPage, 0, 1, tempArray);
                        await Task.Delay(20);
                        writeToPIC(MEM_PIC_RAM, 0, 240, 1, tempArray);
                        MessageBox.Show("Write successful!\n\rPlease wait 15 seconds for reboot", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Restart();
                        break;
                }
            }
            else
            {
                // With the port closed, the connection is torn down through closeCOMport before
                // the user is told.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Writes the serial number as exactly 9 ASCII bytes to MEM_SYSTEM with 210. If the port is
        /// closed, the click does nothing and shows no message.
        /// </summary>
        private void btnSerialNumberSet_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                DialogResult ynresult = (MessageBox.Show("Change Serial Number?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
                if (ynresult == DialogResult.No)
                    return;
                else if (ynresult == DialogResult.Yes)
                {
                    // Length counts characters; since ASCII encoding yields one byte per
                    // character, at most 9 characters keeps the write at 9 bytes.
                    if (txtSerialNumber.Text.Length > 9)
                    {
                        MessageBox.Show("Serial Number has to many Characters, 9 max", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Example: "AB123" becomes "AB123" followed by four '\0' characters, which is
                    // 9 bytes. Non-ASCII characters are encoded as '?' by Encoding.ASCII.
                    byte[] tempArray = Encoding.ASCII.GetBytes(txtSerialNumber.Text.PadRight(9, '\0')); // Pad with nulls to 9 chars
                    writeToPIC(MEM_SYSTEM, 0, 210, 9, tempArray); // write register
                    MessageBox.Show("Write Succesfull.\n\rRefresh Interface page to confirm", "Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Asks the device for its init status and streams the text it returns into
        /// richTxtGarrizaUseCOMread. The handler runs on the UI thread and blocks it while polling
        /// the port.
        /// </summary>
        private void btnShowInitParams_Click(object sender, EventArgs e)
        {
            string data;
            byte[] tempArray = new byte[2];
            // This is an idle timeout: the loop stops when 1000 ms pass with no new bytes, so a
            // device that keeps talking can hold the loop open longer than a second.
            int timeoutMilliseconds = 1000; // 1 second timeout

            if (serialPort1.IsOpen == true)
            {
                DialogResult ynresult = (MessageBox.Show("Display init status?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
                if (ynresult == DialogResult.No)
                    return;
                else if (ynresult == DialogResult.Yes)
                {
                    tempArray[0] = 1;
                    // Byte 1 written to MEM_SYSTEM with 201 starts the init-status dump. The text
                    // box is cleared afterwards so only the reply is shown.
                    writeToPIC(MEM_SYSTEM, 0, 201, 1, tempArray); // write register - to get init params

                    richTxtGarrizaUseCOMread.Clear(); // clear out text before reading in
                    DateTime lastReceivedTime = DateTime.Now; // Time of last received data

                    // Every 10 ms the loop takes whatever has arrived. It exits on the COMPLETE
                    // marker or on the idle timeout.
                    while (true)
                    {
                        // Check elapsed time since last received data
                        if ((DateTime.Now - lastReceivedTime).TotalMilliseconds > timeoutMilliseconds)
                        {
                            // Timeout occurred, exit loop
                            Console.WriteLine("Timeout occurred while waiting for complete data.");
                            break;
                        }

                        // Sleep for a short duration
                        Thread.Sleep(10);

                        // ReadExisting returns the buffered text without waiting, so a reply may
                        // arrive in many small pieces across iterations.
                        if (serialPort1.BytesToRead > 0)
                        {
                            // Received data, reset the last received time
                            data = serialPort1.ReadExisting();
                            // Invoke is called from the UI thread, so the delegate runs at once.
                            // Refresh forces a repaint because the blocked message loop would not
                            // redraw the box otherwise.
                            richTxtGarrizaUseCOMread.Invoke(new Action(() =>
                            {
                                richTxtGarrizaUseCOMread.AppendText(data);
                                richTxtGarrizaUseCOMread.Refresh();
                                // Scroll to the bottom of the text box
                                richTxtGarrizaUseCOMread.SelectionStart = richTxtGarrizaUseCOMread.TextLength;
                                richTxtGarrizaUseCOMread.ScrollToCaret();
                            }));
                            // The marker is searched in the whole accumulated box text, not only
                            // the newest chunk, so a "COMPLETE" split across two reads is still
                            // found.
                            lastReceivedTime = DateTime.Now;

                            // Check if the data contains the complete marker
                            if (richTxtGarrizaUseCOMread.Text.Contains("COMPLETE"))
                            {
                                // Complete data received, exit loop
                                break;
                            }
                        }
                    }

                    // Leftover bytes are discarded so they do not mix into the next command's
                    // reply. "Read Complete" is shown whether the marker arrived or the loop timed
                    // out.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    MessageBox.Show("Read Complete", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Starts the device PRBS test and shows its text output, using the same blocking poll loop
        /// as the init-status button with a longer idle limit and a different end marker.
        /// </summary>
        private void btnRunIntDiagnositics_Click(object sender, EventArgs e)
        {
            string data;
            byte[] tempArray = new byte[2];
            // The limit is compared with TimeSpan.Seconds, the whole-second part of the gap. With
            // "> 8", the loop ends once 9 or more whole seconds pass without data, for gaps under
            // a minute.
            int timeoutSeconds = 8;

            if (serialPort1.IsOpen == true)
            {
                DialogResult ynresult = (MessageBox.Show("Run PRBS?\n\rNOTE: This can take upto 6 seconds to complete - please wait till the end", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
                if (ynresult == DialogResult.No)
                    return;
                else if (ynresult == DialogResult.Yes)
                {
                    tempArray[0] = 2;
                    // Byte 2 to MEM_SYSTEM with 200 starts the test; the reboot path uses the same
                    // location with byte 255.
                    writeToPIC(MEM_SYSTEM, 0, 200, 1, tempArray); // write register - to start the PRBS test
                    serialPort1.DiscardOutBuffer();
                    richTxtGarrizaUseCOMread.Clear(); // clear out text before reading in
                    DateTime lastReceivedTime = DateTime.Now; // Time of last received data

                    // Exits on the "PRBS TEST COMPLETE!" marker or on the idle limit. Each
                    // received chunk resets lastReceivedTime, so steady output keeps the loop
                    // running.
                    while (true)
                    {
                        // Check elapsed time since last received data
                        if ((DateTime.Now - lastReceivedTime).Seconds > timeoutSeconds)
                            break;
                        // Sleep for a short duration
                        Thread.Sleep(10);

                        if (serialPort1.BytesToRead > 0)
                        {
                            // Received data, reset the last received time
                            data = serialPort1.ReadExisting();
                            richTxtGarrizaUseCOMread.Invoke(new Action(() =>
                            {
                                richTxtGarrizaUseCOMread.AppendText(data);
                                richTxtGarrizaUseCOMread.Refresh();
                                // Scroll to the bottom of the text box
                                richTxtGarrizaUseCOMread.SelectionStart = richTxtGarrizaUseCOMread.TextLength;
                                richTxtGarrizaUseCOMread.ScrollToCaret();
                            }));
                            lastReceivedTime = DateTime.Now;

                            // Check if the data contains the complete marker
                            if (richTxtGarrizaUseCOMread.Text.Contains("PRBS TEST COMPLETE!"))
                            {
                                // Complete data received, exit loop
                                break;
                            }
                        }


                    }
                    
                    // Both buffers are emptied before the message, so no late test output is left
                    // for the next read.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    MessageBox.Show("Read Complete", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        public bool ValidateIPv4(string ipString)
        {
            if (String.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            // Split keeps empty parts, so "1..2.3" gives four parts and then fails because "" does
            // not parse.
            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            foreach (var splitValue in splitValues)
            {
                // int.TryParse with default styles allows surrounding spaces and a leading sign,
                // so " 7" and "+1" are accepted as parts, and "-0" parses to 0.
                if (!int.TryParse(splitValue, out int value))
                {
                    return false;
                }
                if (value < 0 || value > 255)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Accepts anything IPAddress.TryParse accepts, including IPv6 text and shortened IPv4
        /// forms, so it is looser than ValidateIPv4.
        /// </summary>
        private static bool ValidateIPAddress(string ipAddress)
        {
            return IPAddress.TryParse(ipAddress, out _);
        }

        private static bool ValidateSubnetMask(string subnetMask)
        {
            if (!IPAddress.TryParse(subnetMask, out IPAddress subnetMaskAddress))
            {
                return false;
            }
            byte[] maskBytes = subnetMaskAddress.GetAddressBytes();
            bool foundZero = false;
            foreach (byte maskByte in maskBytes)
            {
                for (int bit = 7; bit >= 0; bit--)
                {
                    bool isSet = (maskByte & (1 << bit)) != 0;
                    if (!isSet)
                    {
                        foundZero = true;
                    }
                    else if (foundZero)
                    {
                        // The first set bit after any zero ends the check as invalid; no later
                        // bits are read.
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the gateway falls in the same network as the local address under the
        /// given mask. IPAddress.Parse throws on bad text, so callers must validate all three
        /// strings first.
        /// </summary>
        private static bool ValidateGatewayIP(string ipAddress, string subnetMask, string gatewayIP)
        {
            IPAddress localIP = IPAddress.Parse(ipAddress);
            IPAddress bodySubnetMask = IPAddress.Parse(subnetMask);
            IPAddress bodyGateway = IPAddress.Parse(gatewayIP);

            // BitConverter reads the bytes in machine order, but the same conversion is applied to
            // all three values and AND works bit by bit, so the comparison is unaffected by byte
            // order.
            uint localIPUInt = BitConverter.ToUInt32(localIP.GetAddressBytes(), 0);
            uint subnetMaskUInt = BitConverter.ToUInt32(bodySubnetMask.GetAddressBytes(), 0);
            uint gatewayIPUInt = BitConverter.ToUInt32(bodyGateway.GetAddressBytes(), 0);

            uint localNetwork = localIPUInt & subnetMaskUInt;
            uint gatewayNetwork = gatewayIPUInt & subnetMaskUInt;

            if (localNetwork == gatewayNetwork)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens a new non-modal About window on each click; earlier windows stay open.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            About form2 = new About();
            form2.Show();


        }

        /// <summary>
        /// The File and Help menus are panels that expand by changing height: 44 is open and 22 is
        /// collapsed. A click on an open menu closes it; otherwise the other menu is collapsed and
        /// this one opened.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {

            // The check is an exact match on 44, so any other height, such as one scaled by the
            // designer, is treated as closed.
            if (fileTabPanel.Height == 44)
            {
                fileTabPanel.Height = 22;
                return;
            }
            aboutTabPanel.Height = 22;
            fileTabPanel.Height = 44;
        }

        /// <summary>
        /// Mirror of the File toggle: opening Help collapses File first, so at most one menu is
        /// expanded.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (aboutTabPanel.Height == 44)
            {
                aboutTabPanel.Height = 22;
                return;
            }
            fileTabPanel.Height = 22;
            aboutTabPanel.Height = 44;
        }

        /// <summary>
        /// Menu entry: collapses both menus before opening the About window, as a menu item click
        /// should.
        /// </summary>
        private void btnAbout2_Click(object sender, EventArgs e)
        {
            aboutTabPanel.Height = 22;
            fileTabPanel.Height = 22;

            About form2 = new About();
            form2.Show();
        }

        /// <summary>
        /// Menu entry for connecting: closes both menus, then runs the main connect button's
        /// handler through PerformClick.
        /// </summary>
        private void btnConnect2_Click(object sender, EventArgs e)
        {
            aboutTabPanel.Height = 22;
            fileTabPanel.Height = 22;
            btnConnect.PerformClick();
        }
        /// <summary>
        /// Searches Application.OpenForms for a form whose exact runtime type equals formType; a
        /// subclass of formType does not match.
        /// </summary>
        public static bool FormIsOpen(FormCollection application, Type formType)
        {
            return Application.OpenForms.Cast<Form>().Any(openForm => openForm.GetType() == formType);
        }

        /// <summary>
        /// Timer tick: refreshes the date label and watches the serial link.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            labelDate.Text = DateTime.Now.ToString("dd-MM-yyyy, HH:mm:ss");
            // A port that closed while comConnectedStatus is still true is treated as a lost
            // connection: the connection is torn down and the user is told.
            if (comConnectedStatus == true)
            {
                if (!serialPort1.IsOpen)
                {
                    closeCOMport();
                    MessageBox.Show("COM port connection disconnected", "Connection Lost", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Radio-group handler for the reset options, so btnResetConfig_Click normally finds at
        /// most one checked item.
        /// </summary>
        private void ConfigResetCheckList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedIndex = ConfigResetCheckList.SelectedIndex;
            var totalItems = ConfigResetCheckList.Items.Count;

            // Clear the selection
            ConfigResetCheckList.ClearSelected();

            // Uncheck all other items except the selected one
            for (int i = 0; i < totalItems; i++)
            {
                if (selectedIndex != i)
                {
                    ConfigResetCheckList.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    ConfigResetCheckList.SetItemCheckState(i, CheckState.Checked);
                }
            }
            ConfigResetCheckListChanged = true;
        }
        /// <summary>
        /// Switches to the tab that matches the chosen tree node and clicks that tab's Get button,
        /// so picking a node also reloads its settings from the device.
        /// </summary>
        private void treeViewDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = e.Node;
            int tabIndex = GetTabIndexForSelectedNode(selectedNode);

            // The bounds check drops the -1 "unknown node" result and any index beyond the tabs
            // that exist.
            if (tabIndex >= 0 && tabIndex < tabControlBC880.TabCount)
            {
                tabControlBC880.SelectedIndex = tabIndex;
                // Only tabs 0 to 6 trigger a refresh; indexes 7 and 8 switch tabs without loading
                // anything.
                switch (tabIndex)
                {
                    case 0:
                        btnGetUnitParams.PerformClick();
                        break;
                    case 1:
                        btnGetBC880HostParams.PerformClick();
                        break;
                    case 2:
                        btnGetVidParams.PerformClick();
                        break;
                    case 3:
                        btnGetAudParams.PerformClick();
                        break;
                    case 4:
                        btnGetAncParams.PerformClick();
                        break;
                    case 5:
                        btnGetNMOSParams.PerformClick();
                        break;
                    case 6:
                        btnGetPTP.PerformClick();
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a node by its Name property, not its displayed Text, so renaming a node's text does
        /// not change where it leads. Nodes for all four channels share one video, audio or
        /// ancillary tab.
        /// </summary>
        private int GetTabIndexForSelectedNode(TreeNode selectedNode)
        {
            // A null node and any unlisted name fall through to -1.
            if (selectedNode != null)
            {
                // Check the selected node's name or any other identifying property
                switch (selectedNode.Name)
                {
                    case "treeNodeUnitInfo":
                        return 0;
                   case "treeNodeInterface":
                        return 1;
                    case "treeNodeCh1Vid":
                    case "treeNodeCh2Vid":
                    case "treeNodeCh3Vid":
                    case "treeNodeCh4Vid":
                        return 2;
                    case "treeNodeCh1Aud1":
                    case "treeNodeCh1Aud2":
                    case "treeNodeCh1Aud3":
                    case "treeNodeCh1Aud4":
                    case "treeNodeCh2Aud1":
                    case "treeNodeCh2Aud2":
                    case "treeNodeCh2Aud3":
                    case "treeNodeCh2Aud4":
                    case "treeNodeCh3Aud1":
                    case "treeNodeCh3Aud2":
                    case "treeNodeCh3Aud3":
                    case "treeNodeCh3Aud4":
                    case "treeNodeCh4Aud1":
                    case "treeNodeCh4Aud2":
                    case "treeNodeCh4Aud3":
                    case "treeNodeCh4Aud4":
                        return 3;
                    case "treeNodeCh1Anc":
                    case "treeNodeCh2Anc":
                    case "treeNodeCh3Anc":
                    case "treeNodeCh4Anc":
                        return 4;
                    case "treeNodeNMOS":
                        return 5;
                    case "treeNodePTP":
                        return 6;
                    case "treeNodeSettings":
                        return 7;
                    case "treeNodeAdvanced":
                        return 8;
                    default:
                        break;
                }
            }
            return -1;
        }
        /// <summary>
        /// Depth-first search that renames nodes whose Text equals targetText.
        /// </summary>
        private void ChangeNodeText(TreeNodeCollection nodes, string targetText, string newText)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == targetText)
                {
                    node.Text = newText;
                    // The return leaves only the current collection, so among siblings only the
                    // first match is renamed. A match found inside a child's subtree does not stop
                    // this loop, so matches in later subtrees are renamed too.
                    return;
                }

                if (node.Nodes.Count > 0)
                {
                    // The recursion's result is not checked, so the loop moves on to the next
                    // sibling after searching this subtree.
                    ChangeNodeText(node.Nodes, targetText, newText);
                }
            }
        }
        /// <summary>
        /// Removes one channel node from under the node found by the text "BN880"; nothing happens
        /// if that parent is not found.
        /// </summary>
        private void RemoveChannelNode(int Channel)
        {
            // Find the parent node by its text
            TreeNode parentNode = FindParentNode("BN880");
            if (parentNode != null)
            {
                // Find the target node to be removed
                TreeNode nodeToRemove = FindChildNode(parentNode, "Channel 1");
                // The lookup starts at "Channel 1", and only Channel values 2 to 4 replace it. Any
                // value other than 1 to 4, such as 0 or 5, therefore removes Channel 1.
                if (Channel == 1)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 1");
                };
                if (Channel == 2)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 2");
                };
                if (Channel == 3)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 3");
                };
                if (Channel == 4)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 4");
                };

                // If the child lookup returns null, the tree is left unchanged.
                if (nodeToRemove != null)
                {
                    // Remove the target node from the parent node
                    parentNode.Nodes.Remove(nodeToRemove);
                }
            }
        }
    }
}
