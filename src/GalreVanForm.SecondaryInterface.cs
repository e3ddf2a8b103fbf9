/*
 * Commits the secondary network interface settings from the form to the device's SoC memory page
 * over the serial link. After a Yes confirmation it writes an edit flag and diagnostic mode, then
 * checks the host name, IP, mask, gateway and subnet separation. If all pass, it writes only the
 * fields whose change flags are set, each at a fixed offset. A single ErrorTextState code carries
 * the result of that pass into a switch. The switch either shows one error dialog or sends the
 * commit value and checks that the SoC reports ready.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Runs as an async void UI handler, so each awaited 20ms delay hands control back to the
        /// message loop between writes to the PIC.
        /// </summary>
        private async void btnSetSecParams_Click(object sender, EventArgs e)
        {
            bool changeDetected = false;
            byte[] tempArray = new byte[2];
            int resWrite;
            bool resSoC = false;
            // Keeps its starting value of 1 only if the dialog returns neither Yes nor No. Every
            // path through the Yes branch replaces it with 0, 16 or a validation code from 2 to 7.
            int ErrorTextState = 1;

            if (serialPort1.IsOpen)
            {
                 DialogResult result = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    //Set Edit Bit
                    tempArray[0] = 2;
                    // Offset 0 of the host page takes a control value: 2 here before any edits,
                    // and 3 later as the commit. Both setup writes happen before the checks, so
                    // they are sent even when a field is later rejected.
                    writeToPIC(MEM_SOC, SoC_hostPage, 0, 1, tempArray);    //Write SoC onboard memory array
                    await System.Threading.Tasks.Task.Delay(20);                        //20ms delay

                    //Set to diagnostic mode
                    tempArray[0] = 1;
                    writeToPIC(MEM_SOC, SoC_hostPage, 3, 1, tempArray);    //Write SoC onboard memory array
                    await System.Threading.Tasks.Task.Delay(20);                        //20ms delay

                    //Host Name - 16 Bytes
                    if (txtBoxHostName.Text.Length > 16)
                    {
                        // The check counts characters, and ASCII encoding below gives one byte per
                        // character, so at most 16 characters fit the 16-byte field.
                        ErrorTextState = 2;
                    }

                    //Secondary IP Address - 4 byte
                    else if (!ValidateIPv4(txtBoxSecIPAddr.Text))
                    {
                        ErrorTextState = 3;
                    }

                    //Secondary Subnet Mask - 4 byte
                    else if (!ValidateIPv4(txtBoxSecSubnetMask.Text))
                    {
                        ErrorTextState = 4;
                    }

                    //Secondary Gateway IP - 4 byte
                    else if (!ValidateIPv4(txtBoxSecGateway.Text))
                    {
                        ErrorTextState = 5;
                    }
                    else if (!ValidateGatewayIP(txtBoxSecIPAddr.Text, txtBoxSecSubnetMask.Text, txtBoxSecGateway.Text))
                    {
                        ErrorTextState = 6;
                    }
                    else if (!AreInDifferentSubnets(txtBoxPriIPAddr.Text, txtBoxPriSubnetMask.Text, txtBoxSecIPAddr.Text, txtBoxSecSubnetMask.Text))
                    {
                        // Compares the primary interface's address and mask, read from the same
                        // form, with the secondary ones. The secondary settings are accepted only
                        // when the two fall in different networks.
                        ErrorTextState = 7;
                    }

                    else
                    {
                        //get byte array from string
                        byte[] hostNameInBytes = System.Text.Encoding.ASCII.GetBytes(txtBoxHostName.Text.PadRight(16, '\0'));    //padded to 16 bytes
                        // The length was capped at 16 above, so PadRight gives exactly 16
                        // characters, zero-filled at the end. Characters outside ASCII are encoded
                        // as '?'. Only fields whose change flag is set are written from here on.
                        if (txtBoxHostNameChanged)
                        {
                            writeToPIC(MEM_SOC, SoC_hostPage, 4, 16, hostNameInBytes);              //Write host Name
                            changeDetected = true;
                        }

                        // These splits run only after ValidateIPv4 accepted each text, and each
                        // octet is parsed only inside its matching change-flag block.
                        string[] SecIPAddrBytes = txtBoxSecIPAddr.Text.Split('.');
                        string[] SecSubnetMaskBytes = txtBoxSecSubnetMask.Text.Split('.');
                        string[] SecGatewayBytes = txtBoxSecGateway.Text.Split('.');

                        //Write Secondary IP
                        if (txtBoxSecIPAddrChanged)
                        {
                            hostNameInBytes[0] = byte.Parse(SecIPAddrBytes[3]);
                            hostNameInBytes[1] = byte.Parse(SecIPAddrBytes[2]);
                            hostNameInBytes[2] = byte.Parse(SecIPAddrBytes[1]);
                            hostNameInBytes[3] = byte.Parse(SecIPAddrBytes[0]);
                            writeToPIC(MEM_SOC, SoC_hostPage, 69, 4, hostNameInBytes);
                            changeDetected = true;
                        }

                        //Write Secondary Subnet Mask
                        if (txtBoxSecSubnetMaskChanged)
                        {
                            // Uses the same reversed byte layout as the IP, at offset 73. The
                            // gateway follows at 77, then the DHCP flag at 81 and FEC at 85.
                            hostNameInBytes[0] = byte.Parse(SecSubnetMaskBytes[3]);
                            hostNameInBytes[1] = byte.Parse(SecSubnetMaskBytes[2]);
                            hostNameInBytes[2] = byte.Parse(SecSubnetMaskBytes[1]);
                            hostNameInBytes[3] = byte.Parse(SecSubnetMaskBytes[0]);
                            writeToPIC(MEM_SOC, SoC_hostPage, 73, 4, hostNameInBytes);
                            changeDetected = true;
                        }

                        //Write Secondary Gateway IP
                        if (txtBoxSecGatewayChanged)
                        {
                            hostNameInBytes[0] = byte.Parse(SecGatewayBytes[3]);
                            hostNameInBytes[1] = byte.Parse(SecGatewayBytes[2]);
                            hostNameInBytes[2] = byte.Parse(SecGatewayBytes[1]);
                            hostNameInBytes[3] = byte.Parse(SecGatewayBytes[0]);
                            writeToPIC(MEM_SOC, SoC_hostPage, 77, 4, hostNameInBytes);
                            changeDetected = true;
                        }

                        //Enable/Disable Secondary DHCP
                        if (rBtnSecDhcpChanged)
                        {
                            // If neither DHCP button is checked, tempArray[0] keeps the value left
                            // by the diagnostic-mode write earlier.
                            if (rBtnSecDhcpEnable.Checked == true)
                            {
                                tempArray[0] = 1;
                            }
                            else if (rBtnSecDhcpDisable.Checked == true)
                            {
                                tempArray[0] = 0;
                            }
                            writeToPIC(MEM_SOC, SoC_hostPage, 81, 1, tempArray);
                            changeDetected = true;
                        }

                        //Enable/Disable FEC
                        if (rBtnSecFecChanged)
                        {
                            // RS writes 1 and None writes 0. If neither is checked, tempArray[0]
                            // keeps whatever the last write into it left.
                            if (rBtnSecFecRS.Checked == true)
                            {
                                tempArray[0] = 1;
                            }
                            else if (rBtnSecFecNone.Checked == true)
                            {
                                tempArray[0] = 0;
                            }
                            writeToPIC(MEM_SOC, SoC_hostPage, 85, 1, tempArray);
                            changeDetected = true;
                        }

                        // Code 0 falls to the default case, which commits. Code 16 means no
                        // flagged field was written, and then no commit value is sent.
                        if (changeDetected)
                        {
                            ErrorTextState = 0;
                        }
                        else
                        {
                            ErrorTextState = 16;
                        }
                    }
                }

                //Error Text Dialog Responses
                switch (ErrorTextState)
                {
                    //connection lost
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid Host Name (over 16 bytes)
                    case 2:
                        MessageBox.Show("Host Name is too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid Secondary IP
                    case 3:
                        MessageBox.Show("Secondary IP is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid Secondary Subnet Mask
                    case 4:
                        MessageBox.Show("Secondary Subnet Mask is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid Secondary Gateway IP
                    case 5:
                        MessageBox.Show("Secondary Gateway IP is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid Gateway IP relative to IP Address
                    case 6:
                        MessageBox.Show("Invalid gateway IP for the given IP and subnet mask - IP and Gateway IP must in the in the same network. Gateway IP is assigned to the router interface within the same subnet as the device it connects.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Invalid config where there Secondary IP is in the same network as Primary IP
                    case 7:
                        MessageBox.Show("Primary and Secondary Interface can not be configured to be in the same network", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    // Shown when validation passed but no change flag was set, so nothing was
                    // written to the field offsets.
                    case 16:
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    //Nothing wrong
                    default:
                        //Commit
                        tempArray[0] = 3;                                                     //Write current network settings
                        // tempArray[0] is set to 3 before this pause, and the pause separates the
                        // last field write from the commit write to offset 0.
                        await System.Threading.Tasks.Task.Delay(20);                        //20ms delay
                        resWrite = writeToPIC(MEM_SOC, SoC_hostPage, 0, 1, tempArray);

                        resSoC = isSocReady();

                        // A zero return from writeToPIC counts as a failed write. Success is
                        // reported only when that write is nonzero and isSocReady returned true.
                        if (resWrite == 0 || !resSoC)
                        {
                            MessageBox.Show("Error writing to device - Please check connection and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            else
            {
                // When the port is not open, no confirmation is asked and none of the writes above
                // are attempted. closeCOMport runs before the message is shown.
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
