/*
 * Handles the form's hidden service features for a connected card: tree-view lookups, a timed
 * click sequence that reveals an advanced tab, password-gated controls, boot-mode and log-reset
 * commands, and raw 16-bit register access for four EQCD memory groups. Device traffic goes
 * through readFromPIC and writeToPIC, addressed by a memory selector, a high and low address byte
 * and a byte count. Every action that touches the device first checks serialPort1.IsOpen; when the
 * port is closed, it calls closeCOMport and shows an error. getCardParams reads the card's
 * identity block, sets the card-type flags and channel directions, and then shows the tree, tabs
 * and SFP buttons. The "880-MISSING" text it leaves in labelCardType is what the click sequence
 * later checks to open the advanced view on a card that is not ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

// For connecting to COM
using System.Management;

// for regex string replacement
using System.Text.RegularExpressions;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Searches only the top level of treeViewDevice and returns the first node whose Text
        /// equals the argument exactly, with a case-sensitive comparison, or null when none
        /// matches; nested nodes are not searched.
        /// </summary>
        private TreeNode FindParentNode(string parentNodeText)
        {
            // The search stops at the first match, so if two top-level nodes share a label, the
            // later one is never returned.
            foreach (TreeNode node in treeViewDevice.Nodes)
            {
                if (node.Text == parentNodeText)
                {
                    return node; // Found the parent node
                }
            }
            return null; // Parent node not found
        }

        /// <summary>
        /// Looks one level down under parentNode for an exact, case-sensitive label match and
        /// returns null if there is none. parentNode must not be null, because its Nodes collection
        /// is read directly.
        /// </summary>
        private TreeNode FindChildNode(TreeNode parentNode, string childNodeText)
        {
            foreach (TreeNode childNode in parentNode.Nodes)
            {
                if (childNode.Text == childNodeText)
                {
                    return childNode; // Found the child node
                }
            }
            return null; // Child node not found
        }

        /// <summary>
        /// Rebuilds the port list through refreshComPorts every time the combo box opens, so the
        /// list reflects the ports present when the user looks at it.
        /// </summary>
        private void cBoxComPort_DropDown(object sender, EventArgs e)
        {
            refreshComPorts();
        }

        // Recursive method to find a node by its text
        private TreeNode FindNodeByText(TreeNodeCollection nodes, string searchText)
        {
            // Depth-first, pre-order search: each node is tested before its children, and its
            // whole subtree is searched before its next sibling. For example, if "A" has a child
            // "X" and a later sibling "X" exists, the child under "A" is returned. Returns null
            // for an empty collection or when nothing matches.
            foreach (TreeNode node in nodes)
            {
                if (node.Text == searchText)
                {
                    return node; // Found the node
                }
                else
                {
                    TreeNode foundNode = FindNodeByText(node.Nodes, searchText);
                    if (foundNode != null)
                    {
                        return foundNode; // Found the node in child nodes
                    }
                }
            }
            return null; // Node not found
        }

        /// <summary>
        /// Hidden unlock: eleven clicks on the status text within 5000 ms reveal the Advanced tab
        /// and tree node. This works only while the Settings tab is selected or the card type reads
        /// "880-MISSING".
        /// </summary>
        private void ConnectionStatTxt_MouseClick(object sender, MouseEventArgs e)
        {

            int timeoutThreshold = 5000; // 5000ms
            // Clicks made outside these two states are ignored entirely and leave clickCntr
            // untouched.
            if (((tabControlBC880.SelectedTab == tabPageSettings)) || (labelCardType.Text.Contains("880-MISSING")))
            {
                // The first click of a sequence (counter 0) sets the start of the 5000 ms window
                // that all later clicks are measured against.
                if (clickCntr == 0)
                {
                    adminStartTime = DateTime.Now;// Record the start time
                }

                // Check for timeout
                if ((DateTime.Now - adminStartTime).TotalMilliseconds > timeoutThreshold)
                {
                    // Once more than 5000 ms have passed since the first click, the counter drops
                    // to 0 and the method returns without counting this click. The next click
                    // therefore starts a fresh window. For example, a click at 5.2 s resets the
                    // sequence, and the click after it becomes click one again.
                    clickCntr = 0;
                    Console.WriteLine("Timeout occurred.");
                    return; // Exit the method or take appropriate action
                }

                // The counter reaches 10 on the eleventh click: the first click moves it from 0 to
                // 1, and the tenth moves it to 10. It is reset here, and the increment at the end
                // of the method then leaves it at 1.
                if (clickCntr == 10)
                {
                    clickCntr = 0;
                    tabControlBC880.TabPages.Add(tabPageAdvanced); // Add the hidden new tab
                    TreeNode newNode = new TreeNode("Advanced Settings");
                    newNode.Name = "treeNodeAdvanced";
                    // A card reported as "880-MISSING" had its tree and tabs hidden by
                    // getCardParams, so this branch runs device discovery, shows them again and
                    // removes the BN880 channel, interface and settings nodes, leaving only what
                    // the advanced view needs.
                    if (labelCardType.Text.Contains("880-MISSING"))
                    {
                        findAllDevicesOnUnit();
                        textBoxTabCover.Show();
                        textBoxTabCover.BringToFront();
                        tabControlBC880.Show();
                        treeViewDevice.Show();

                        // If there is no top-level "BN880" node, nothing is removed. Each child is
                        // removed only if found, so missing labels are skipped one by one.
                        TreeNode parentNodeBN = FindParentNode("BN880");
                        if (parentNodeBN != null)
                        {
                            TreeNode childNode = FindChildNode(parentNodeBN, "Interface");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "Channel 1");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "Channel 2");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "Channel 3");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "Channel 4");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "NMOS");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "PTP");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                            childNode = FindChildNode(parentNodeBN, "Settings");
                            if (childNode != null)
                            {
                                parentNodeBN.Nodes.Remove(childNode);
                            }
                        }
                    }
                    // The advanced node is added at the top level of the tree, after any existing
                    // nodes.
                    treeViewDevice.Nodes.Add(newNode);
                    GarrizaGroupBox.Show();
                }
                // Runs for every counted click, including the one that just unlocked.
                clickCntr++;
            }
        }

        /// <summary>
        /// Removes ANSI colour and attribute escape sequences from the text received on the serial
        /// port, so that only the readable text stays in the box.
        /// </summary>
        private void richTxtGarrizaUseCOMread_TextChanged(object sender, EventArgs e)
        {
            // Matches ESC, "[", one or more digits or semicolons, then "m". For example,
            // "\x1b[1;32mOK\x1b[0m" becomes "OK". Other escape forms, such as cursor movement, do
            // not match and are kept.
            Regex regEx = new Regex("\x1b\\[([0-9;]+)m");

            // Below are the RTB's ASCII control codes for altering text attributes
            // ESC[0m	Reset all attributes
            // ESC[1m	Bright
            // ESC[4m	Underscore
            // ESC[7m	Negative image(swap background and foreground)
            // ESC[30m - 37m Change foreground color
            // ESC[40m - 47m Change background color

            richTxtGarrizaUseCOMread.Text = regEx.Replace(richTxtGarrizaUseCOMread.Text, String.Empty);

            // Shows the box after every change, so it becomes visible as soon as received text
            // arrives.
            richTxtGarrizaUseCOMread.Show();

        }

        private void GarrizaGroupBox_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// There are three outcomes. The full password unlocks the serial number, diagnostics, boot
        /// mode and the register groups. The short one unlocks boot mode only. Any other entry
        /// disables those controls and reports an error. The box is cleared in every case.
        /// </summary>
        private void btnPasswordUnlock_Click(object sender, EventArgs e)
        {
            // The entry is compared as a salted PBKDF2 hash, so the program holds no password as
            // text.
            string passwordHash = Convert.ToBase64String(new System.Security.Cryptography.Rfc2898DeriveBytes(txtPasswordBox.Text, Encoding.ASCII.GetBytes("GalreVan unlock"), 10000).GetBytes(32));
            // The derived key is 32 bytes from 10000 PBKDF2 iterations with a fixed salt, and is
            // compared as Base64 text. Each press of Unlock repeats the derivation.
            if (passwordHash.Equals("HCcQMKpgvk/cN8ApLLpSD357/bfLFv5U98OmYt0k4jE="))
            {
                txtSerialNumber.Enabled = true;
                btnSerialNumberSet.Enabled = true;
                btnRunIntDiagnositics.Enabled = true;
                btnBootMode.Enabled = true;
                groupBoxDeviceControl.Visible = true;
                groupBoxEQCD1.Visible = true;
                groupBoxEQCD2.Visible = true;
                groupBoxEQCD3.Visible = true;
                groupBoxEQCD4.Visible = true;
                txtPasswordBox.Clear();
            }
            else if (passwordHash.Equals("Fab1JmKkicdascUUNHnSqSQOIkBP2sxQOjo7CIeNppF="))
            {
                // This branch hides groupBoxDeviceControl but leaves the EQCD group boxes as they
                // already were.
                txtSerialNumber.Enabled = false;
                btnSerialNumberSet.Enabled = false;
                btnRunIntDiagnositics.Enabled = false;
                btnBootMode.Enabled = true;
                groupBoxDeviceControl.Visible = false;
                txtPasswordBox.Clear();
            }
            else
            {
                // A failed entry switches off boot mode and the serial and diagnostic controls. As
                // in the branch above, the EQCD group boxes are not changed.
                btnBootMode.Enabled = false;
                txtSerialNumber.Enabled = false;
                btnSerialNumberSet.Enabled = false;
                btnRunIntDiagnositics.Enabled = false;
                txtPasswordBox.Clear();
                groupBoxDeviceControl.Visible = false;
                // The box is already cleared before this message appears, so the user types the
                // whole password again.
                System.Windows.Forms.MessageBox.Show("Incorrect Password - Try again", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

            }
        }

        private void txtPasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') // Check if the pressed key is Enter
            {
                // Sends Enter through PerformClick, so the key and the button follow the same
                // unlock path.
                btnPasswordUnlock.PerformClick(); // Trigger the button's click event
            }
        }

        private void btnClearTextBox_Click(object sender, EventArgs e)
        {
            richTxtGarrizaUseCOMread.Clear();
        }

        /// <summary>
        /// Asks for confirmation, then writes a single command byte to MEM_SYSTEM at address 0x00C8
        /// and closes the port, because the unit stops answering after it enters boot mode.
        /// </summary>
        private void btnBootMode_Click(object sender, EventArgs e)
        {
            // data[0] is overwritten before anything is sent, so the starting value is never
            // written. Only the first byte is used, since the write length is 1.
            byte[] data = new byte[2] { 0xAE, 0x00 };
            if (serialPort1.IsOpen)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("WARNING!\n\rAre you sure you want to go to boot-mode?\n\rUnit will erase software and will stay boot-mode until new software is loaded.", "WARNING!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.No)
                {
                    // User clicked "No", do not perform the bootloader sequence                    
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    data[0] = 0xFE; // Here we tell the controller to go into bootmode. Will not connect again until loading SW into controller
                    // The write must finish before closeCOMport runs. Closing first would mean the
                    // command never reaches the controller.
                    writeToPIC(MEM_SYSTEM, 0x0, 0xC8, 0x1, data);
                    // After the command the port is closed, so the user has to reconnect once new
                    // firmware is loaded.
                    closeCOMport();
                    System.Windows.Forms.MessageBox.Show("Device disconnected. Please load the new firmware", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else
            {
                // The closed-port path still calls closeCOMport, so the form's connection state is
                // put back to disconnected.
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, sends two one-byte commands, one after the other, to the
        /// same MEM_SYSTEM command address (0x00C8) used by boot mode.
        /// </summary>
        private void btnDeviceLogReset_Click(object sender, EventArgs e)
        {
            // The array has four bytes, but each write sends only data[0] because the length is 1.
            byte[] data = new byte[4];
            if (serialPort1.IsOpen)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Reset log parameters?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    // The two values are written in this order, 0x80 first and then 0x81, as
                    // separate writes. Each write call gets its own command byte.
                    data[0] = 0x80;
                    writeToPIC(MEM_SYSTEM, 0x0, 0xC8, 0x1, data);
                    data[0] = 0x81;
                    writeToPIC(MEM_SYSTEM, 0x0, 0xC8, 0x1, data);
                }
            }
            else
            {
                // A closed port leads to the same disconnect handling and error message used by
                // all device actions in this file.
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

    ///////////////////////////////////////////// EQCD group


        private void btnEQCD1_Get_Click(object sender, EventArgs e)
        {
            // Reads one 16-bit word from EQCD group 1 at the address typed in as four hex digits,
            // and shows it as four uppercase hex digits.
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD1.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    // The regex alone already requires exactly four hex digits, so values such as
                    // "12", "0x12" or "12345" are all rejected here and nothing is sent.
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // The address is split big-endian: for "1A2B", the high byte is 0x1A and the low
                // byte is 0x2B.
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);

                // Requests 2 bytes, and the first byte returned is treated as the high byte of the
                // word.
                byte[] rev = readFromPIC(MEM_EQCD1, RAM_addr_high, RAM_addr_low, 0x02);
                // The address variables are reused to hold the two returned data bytes.
                RAM_addr_high = rev[0];
                RAM_addr_low = rev[1];
                // For example, returned bytes 0x03 and 0xE8 show as "03E8". X2 pads each byte to
                // two digits, so the box always holds four characters.
                textBoxDataEQCD1.Text = RAM_addr_high.ToString("X2") + RAM_addr_low.ToString("X2");
            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Writes one 16-bit word to EQCD group 1 and then reads it back, so the data box shows
        /// what the device holds after the write.
        /// </summary>
        private void btnEQCD1_Set_Click(object sender, EventArgs e)
        {
            // data[0] takes the first two hex digits of the data box and data[1] the last two. For
            // example, "BEEF" is sent as 0xBE then 0xEF.
            byte[] data = new byte[2];
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD1.Text;
                string data_raw = textBoxDataEQCD1.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Check if Data is a valid 16-bit hex value
                if (data_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(data_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Both fields are checked before any conversion, so Convert.ToByte here only ever
                // sees two valid hex digits.
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);
                data[0] = Convert.ToByte(data_raw.Substring(0, 2), 16);
                data[1] = Convert.ToByte(data_raw.Substring(2, 2), 16);

                // Sends exactly 2 bytes to the typed address in MEM_EQCD1.
                writeToPIC(MEM_EQCD1, RAM_addr_high, RAM_addr_low, 0x02, data);
                // The readback replaces the user's typed data with the device's value, so a value
                // the device does not accept shows up at once.
                btnEQCD1_Get.PerformClick();

            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same read as EQCD group 1, but against MEM_EQCD2 and the group-2 text boxes.
        /// </summary>
        private void btnEQCD2_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD2.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);

                byte[] rev = readFromPIC(MEM_EQCD2, RAM_addr_high, RAM_addr_low, 0x02);
                RAM_addr_high = rev[0];
                RAM_addr_low = rev[1];
                textBoxDataEQCD2.Text = RAM_addr_high.ToString("X2") + RAM_addr_low.ToString("X2");
            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same write-then-readback as EQCD group 1, but against MEM_EQCD2. The readback goes
        /// through btnEQCD2_Get, so it uses the group-2 boxes.
        /// </summary>
        private void btnEQCD2_Set_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD2.Text;
                string data_raw = textBoxDataEQCD2.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Check if Data is a valid 16-bit hex value
                if (data_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(data_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);
                data[0] = Convert.ToByte(data_raw.Substring(0, 2), 16);
                data[1] = Convert.ToByte(data_raw.Substring(2, 2), 16);

                writeToPIC(MEM_EQCD2, RAM_addr_high, RAM_addr_low, 0x02, data);
                btnEQCD2_Get.PerformClick();

            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same read as EQCD group 1, but against MEM_EQCD3 and the group-3 text boxes.
        /// </summary>
        private void btnEQCD3_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD3.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);

                byte[] rev = readFromPIC(MEM_EQCD3, RAM_addr_high, RAM_addr_low, 0x02);
                RAM_addr_high = rev[0];
                RAM_addr_low = rev[1];
                textBoxDataEQCD3.Text = RAM_addr_high.ToString("X2") + RAM_addr_low.ToString("X2");
            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same write-then-readback as EQCD group 1, but against MEM_EQCD3, with the group-3 Get
        /// button doing the readback.
        /// </summary>
        private void btnEQCD3_Set_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD3.Text;
                string data_raw = textBoxDataEQCD3.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Check if Data is a valid 16-bit hex value
                if (data_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(data_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);
                data[0] = Convert.ToByte(data_raw.Substring(0, 2), 16);
                data[1] = Convert.ToByte(data_raw.Substring(2, 2), 16);

                writeToPIC(MEM_EQCD3, RAM_addr_high, RAM_addr_low, 0x02, data);
                btnEQCD3_Get.PerformClick();

            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Same read as EQCD group 1, but against MEM_EQCD4 and the group-4 text boxes.
        /// </summary>
        private void btnEQCD4_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD4.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);

                byte[] rev = readFromPIC(MEM_EQCD4, RAM_addr_high, RAM_addr_low, 0x02);
                RAM_addr_high = rev[0];
                RAM_addr_low = rev[1];
                textBoxDataEQCD4.Text = RAM_addr_high.ToString("X2") + RAM_addr_low.ToString("X2");
            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same write-then-readback as EQCD group 1, but against MEM_EQCD4, with the group-4 Get
        /// button doing the readback.
        /// </summary>
        private void btnEQCD4_Set_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            if (serialPort1.IsOpen)
            {
                string addr_raw = textBoxAddrEQCD4.Text;
                string data_raw = textBoxDataEQCD4.Text;
                // Check if Address is a valid 16-bit hex value
                if (addr_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(addr_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                // Check if Data is a valid 16-bit hex value
                if (data_raw.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(data_raw, "^[0-9A-Fa-f]{4}$"))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                byte RAM_addr_high = Convert.ToByte(addr_raw.Substring(0, 2), 16);
                byte RAM_addr_low = Convert.ToByte(addr_raw.Substring(2, 2), 16);
                data[0] = Convert.ToByte(data_raw.Substring(0, 2), 16);
                data[1] = Convert.ToByte(data_raw.Substring(2, 2), 16);

                writeToPIC(MEM_EQCD4, RAM_addr_high, RAM_addr_low, 0x02, data);
                btnEQCD4_Get.PerformClick();

            }
            else
            {
                closeCOMport();
                System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnGetUnitParams_Click(object sender, EventArgs e)
        {
            // The 0 or 1 result is not used; the user sees the outcome through the labels, the
            // tree and the message boxes.
            getCardParams();

        }


        /// <summary>
        /// Reads the card's identity block, sets the card flags and channel directions from the
        /// type string, then runs device discovery and shows the tree, tabs and SFP buttons.
        /// Returns 0 on each failure path, and also when MEM_SFP1 is 0, with the SFP group hidden.
        /// Returns 1 once the SFP buttons are set up or the card is a BC880.
        /// </summary>
        private int getCardParams()
        {
            if (serialPort1.IsOpen)
            {
                // Reads 69 bytes from MEM_SYSTEM starting at address 0; the five fields below fill
                // this block exactly.
                byte[] data = readFromPIC(MEM_SYSTEM, 0, 0, 69);
                // Fixed-width fields: type at bytes 0–15, function at 16–47, hardware at 48–51,
                // firmware at 52–59 and serial at 60–68 (16+32+4+8+9 = 69). Any padding bytes are
                // decoded and kept in the label text.
                labelCardType.Text = System.Text.Encoding.UTF8.GetString(data, 0, 16);
                labelCardFunction.Text = System.Text.Encoding.UTF8.GetString(data, 16, 32);
                labelCardHW.Text = System.Text.Encoding.UTF8.GetString(data, 48, 4);
                labelCardFW.Text = System.Text.Encoding.UTF8.GetString(data, 52, 8);
                labelCardSerial.Text = System.Text.Encoding.UTF8.GetString(data, 60, 9);

                // Every later check uses Contains on the label text, so a type string only has to
                // include a marker, not equal it.
                if ((labelCardType.Text.Contains("BC880")) || (labelCardType.Text.Contains("BN880")))
                {
                    // Only one flag is set here, and neither flag is ever cleared in this method,
                    // so a value set by an earlier call carries over.
                    if (labelCardType.Text.Contains("BC880"))
                    {
                        BC_CARD = true;
                    }
                    else
                    {
                        BN_CARD = true;
                    }
                    // The variant marker sets each channel's direction flag and passes the
                    // channel's label and its Encap or Decap label to ChangeNodeText. Two-channel
                    // variants also call RemoveChannelNode for channels 3 and 4; four-channel
                    // variants set all four flags.
                    if (labelCardType.Text.Contains("880-2CH-2T"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Encap)");
                        RemoveChannelNode(3);
                        RemoveChannelNode(4);
                        ch1IsEncap = true;
                        ch2IsEncap = true;
                    }
                    else if (labelCardType.Text.Contains("880-2CH-2R"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Decap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Decap)");
                        RemoveChannelNode(3);
                        RemoveChannelNode(4);
                        ch1IsEncap = false;
                        ch2IsEncap = false;
                    }
                    else if (labelCardType.Text.Contains("880-2CH-1T1R"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Decap)");
                        RemoveChannelNode(3);
                        RemoveChannelNode(4);
                        ch1IsEncap = true;
                        ch2IsEncap = false;
                    }
                    else if (labelCardType.Text.Contains("880-4CH-4T"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 3", "Ch3 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 4", "Ch4 (Encap)");
                        ch1IsEncap = true;
                        ch2IsEncap = true;
                        ch3IsEncap = true;
                        ch4IsEncap = true;
                    }
                    else if (labelCardType.Text.Contains("880-4CH-4R"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Decap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Decap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 3", "Ch3 (Decap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 4", "Ch4 (Decap)");
                        ch1IsEncap = false;
                        ch2IsEncap = false;
                        ch3IsEncap = false;
                        ch4IsEncap = false;
                    }
                    else if (labelCardType.Text.Contains("880-4CH-2T2R"))
                    {
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 1", "Ch1 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 2", "Ch2 (Decap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 3", "Ch3 (Encap)");
                        ChangeNodeText(treeViewDevice.Nodes, "Channel 4", "Ch4 (Decap)");
                        ch1IsEncap = true;
                        ch2IsEncap = false;
                        ch3IsEncap = true;
                        ch4IsEncap = false;
                    }
                    else if (labelCardType.Text.Contains("880-MISSING"))
                    {
                        // A card that is not ready keeps its label text but has its tree and tabs
                        // hidden, and the port stays open. The "880-MISSING" text is what later
                        // lets ConnectionStatTxt_MouseClick reveal the advanced view anyway.
                        treeViewDevice.Hide();
                        tabControlBC880.Hide();
                        treeViewDevice.Hide();
                        textBoxTabCover.Hide();
                        // Sets SoC_present to false for this card, as part of the same not-ready
                        // path.
                        SoC_present = false;
                        System.Windows.Forms.MessageBox.Show("Device not ready - Please wait for LEDs to stop flashing and try again", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return (0);
                    }
                    else
                    {
                        // An 880 card with an unknown variant has both serial buffers emptied
                        // before the port is closed, so no leftover bytes are waiting when the
                        // port is next opened.
                        serialPort1.DiscardInBuffer();
                        serialPort1.DiscardOutBuffer();
                        closeCOMport();
                        System.Windows.Forms.MessageBox.Show("No device detected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return (0);
                    }
                }
                else
                {
                    // Reached when the type contains neither "BC880" nor "BN880". The port is
                    // closed and none of the channel setup above runs.
                    System.Windows.Forms.MessageBox.Show("No compatable device detected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    closeCOMport();
                    return 0;
                }

                // Discovery runs only after a known variant is matched, so the channel direction
                // flags are already set when it runs.
                findAllDevicesOnUnit();


                textBoxTabCover.Show();
                textBoxTabCover.BringToFront();
                tabControlBC880.Show();
                treeViewDevice.Show();
                // Selects the unit-info node anywhere in the tree, searching children too. If it
                // is absent, the selection is left as it was.
                TreeNode[] nodes = treeViewDevice.Nodes.Find("treeNodeUnitInfo", true);
                if (nodes.Length > 0)
                {
                    treeViewDevice.SelectedNode = nodes[0];
                }
                // BC880 cards never show the SFP group. For the other cards, the buttons depend on
                // which SFP memory selectors are nonzero.
                if (BC_CARD)
                {
                    groupBoxSFPinfo.Visible = false;
                }
                else
                {
                    // A zero MEM_SFP1 means there is no SFP to show. The method returns 0 even
                    // though the tree and tabs are already displayed.
                    if (MEM_SFP1 == 0)
                    {
                        groupBoxSFPinfo.Visible = false;
                        return (0);
                    }
                    groupBoxSFPinfo.Visible = true;
                    buttonSFP1.Visible = true;
                    buttonSFP1.Enabled = true;
                    buttonSFP2.Enabled = true;
                    buttonSFP3.Enabled = true;
                    buttonSFP4.Enabled = true;

                    // All four buttons are reset to enabled and standard style before the current
                    // selection is marked, so an earlier selection does not stay greyed out.
                    buttonSFP1.FlatStyle = FlatStyle.Standard;
                    buttonSFP2.FlatStyle = FlatStyle.Standard;
                    buttonSFP3.FlatStyle = FlatStyle.Standard;
                    buttonSFP4.FlatStyle = FlatStyle.Standard;
                    
                    // Buttons 2 to 4 are shown only when their memory selector is nonzero, while
                    // button 1 is always shown at this point.
                    if (MEM_SFP2 == 0)
                    {
                        buttonSFP2.Visible = false;
                    }
                    else
                    {
                        buttonSFP2.Visible = true;
                    }

                    if (MEM_SFP3 == 0)
                    {
                        buttonSFP3.Visible = false;
                    }
                    else
                    {
                        buttonSFP3.Visible = true;
                    }

                    if (MEM_SFP4 == 0)
                    {
                        buttonSFP4.Visible = false;
                    }
                    else
                    {
                        buttonSFP4.Visible = true;
                    }
                    // The selected SFP's button is disabled and drawn flat. If sfpSelection is not
                    // between 1 and 4, no button is marked.
                    if (sfpSelection == 1)
                    {
                        buttonSFP1.Enabled = false;
                        buttonSFP1.FlatStyle = FlatStyle.Flat;
                        
                        
                    }
                    else if (sfpSelection == 2)
                    {
                        buttonSFP2.Enabled = false;
                        buttonSFP2.FlatStyle = FlatStyle.Flat;
                    }
                    else if (sfpSelection == 3)
                    {
                        buttonSFP3.Enabled = false;
                        buttonSFP3.FlatStyle = FlatStyle.Flat;
                    }
                    else if (sfpSelection == 4)
                    {
                        buttonSFP4.Enabled = false;
                        buttonSFP4.FlatStyle = FlatStyle.Flat;
                    }
                    // Loads the parameters of the currently selected SFP, whatever its value,
                    // after the buttons are set up.
                    getSFP_Params(sfpSelection);

                }
                // Reached for BC880 cards and for the other cards once the SFP buttons are set up.
                return 1;
            }
            // Handles the case where the port was already closed when this method was called. This
            // path shows the error and also returns 1.
            System.Windows.Forms.MessageBox.Show("Serial COM port is disconnected", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            closeCOMport();
            return 1;
        }

    }
}
