/*
 * Reads a selected optical module's identity and monitoring data over the PIC link and shows it on
 * the form, together with the small event handlers that go with that panel. getSFP_Params first
 * polls every populated slot to colour its button, then classifies the chosen module as transmit,
 * receive or transceiver from its first byte. That mode decides which channel labels are blanked
 * and which register blocks are read. The status labels must be set before SFP_OpticPowerBar runs,
 * because the bar copies their colour and text. The remaining handlers set change flags or refresh
 * views.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Fills the module panel for slot SFP_Number (1 to 4). Every readFromPIC result is indexed
        /// as register address minus MemOffset, so index 0 is the first byte read. The channel 1
        /// data, the temperature and the voltage come from the 160 and 162 reads. The channel 2
        /// data come from the 176 and 178 reads, whose lengths depend on the mode.
        /// </summary>
        private void getSFP_Params(int SFP_Number)
        {
            byte[] response;
            byte SFP_Chip = 0;
            bool transmission, reception, transceiver;
            // -31 dBm is the value drawn when no power is read, which puts the bar at its shortest
            // height.
            double Opt_PwrdBm_Ch1 = -31, Opt_PwrdBm_Ch2 = -31;

            // When BC_CARD is set, nothing is read and no label or button is touched.
            if (BC_CARD == true)
            {
                return;
            }

            // Picks the chip address for the requested slot. A slot whose address is 0, or a
            // number outside 1 to 4, returns before any button colour is updated.
            if (SFP_Number == 1 && MEM_SFP1 != 0)
            {
                SFP_Chip = MEM_SFP1;
            }
            else if (SFP_Number == 2 && MEM_SFP2 != 0)
            {
                SFP_Chip = MEM_SFP2;
            }
            else if (SFP_Number == 3 && MEM_SFP3 != 0)
            {
                SFP_Chip = MEM_SFP3;
            }
            else if (SFP_Number == 4 && MEM_SFP4 != 0)
            {
                SFP_Chip = MEM_SFP4;
            }
            else
            {
                return;
            }

            // Each populated slot is probed, not only the selected one, so all four button colours
            // are refreshed on every call.
            transmission = reception = transceiver = false;
            if (MEM_SFP1 != 0)
            {
                // Reads one byte at offset 0 of address 160. That byte decides both the button
                // colour and, for the selected slot, the mode.
                response = readFromPIC(MEM_SFP1, 160, 0, 1);
                // Slots are matched by address value. 0x81 or 0xB3 marks transmit, 0x82 or 0xB2
                // marks receive, and any other nonzero value marks transceiver. A zero byte sets
                // no flag.
                if (SFP_Chip == MEM_SFP1)
                {
                    if (response[0] == 0x81 || response[0] == 0xB3)
                    {
                        transmission = true;
                    }
                    else if (response[0] == 0x82 || response[0] == 0xB2)
                    {
                        reception = true;
                    }
                    else if (response[0] != 0x00)
                    {
                        transceiver = true;
                    }
                }
                // A nonzero first byte counts as a module present (green). Zero counts as an empty
                // slot (red).
                if (response[0] != 0x00)
                {
                    buttonSFP1.BackColor = Color.LimeGreen;
                }
                else
                {
                    buttonSFP1.BackColor = Color.Red;
                }
            }

            // Same probe and classification as slot 1, for slot 2.
            if (MEM_SFP2 != 0)
            {
                response = readFromPIC(MEM_SFP2, 160, 0, 1);
                if (SFP_Chip == MEM_SFP2)
                {
                    if (response[0] == 0x81 || response[0] == 0xB3)
                    {
                        transmission = true;
                    }
                    else if (response[0] == 0x82 || response[0] == 0xB2)
                    {
                        reception = true;
                    }
                    else if (response[0] != 0x00)
                    {
                        transceiver = true;
                    }
                }
                if (response[0] != 0x00)
                {
                    buttonSFP2.BackColor = Color.LimeGreen;
                }
                else
                {
                    buttonSFP2.BackColor = Color.Red;
                }
            }

            // Same probe and classification as slot 1, for slot 3.
            if (MEM_SFP3 != 0)
            {
                response = readFromPIC(MEM_SFP3, 160, 0, 1);
                if (SFP_Chip == MEM_SFP3)
                {
                    if (response[0] == 0x81 || response[0] == 0xB3)
                    {
                        transmission = true;
                    }
                    else if (response[0] == 0x82 || response[0] == 0xB2)
                    {
                        reception = true;
                    }
                    else if (response[0] != 0x00)
                    {
                        transceiver = true;
                    }
                }
                if (response[0] != 0x00)
                {
                    buttonSFP3.BackColor = Color.LimeGreen;
                }
                else
                {
                    buttonSFP3.BackColor = Color.Red;
                }
            }

            // Same probe and classification as slot 1, for slot 4.
            if (MEM_SFP4 != 0)
            {
                response = readFromPIC(MEM_SFP4, 160, 0, 1);
                if (SFP_Chip == MEM_SFP4)
                {
                    if (response[0] == 0x81 || response[0] == 0xB3)
                    {
                        transmission = true;
                    }
                    else if (response[0] == 0x82 || response[0] == 0xB2)
                    {
                        reception = true;
                    }
                    else if (response[0] != 0x00)
                    {
                        transceiver = true;
                    }
                }
                if (response[0] != 0x00)
                {
                    buttonSFP4.BackColor = Color.LimeGreen;
                }
                else
                {
                    buttonSFP4.BackColor = Color.Red;
                }
            }

            // No flag set means the selected slot's byte was zero. The panel is reset to dashes,
            // both power statuses show red "Too low", and both bars are drawn at -31 dBm. For
            // example, top = 38 + 155 = 193 and height = 4.
            if (!transmission && !reception && !transceiver)
            {
                labelSfpTemp.Text = "-";
                labelSfpTempStatus.Text = "-";
                labelSfpVoltage.Text = "-";
                labelSfpVoltageStat.Text = "-";

                labelSfpManufacturer.Text = "-";
                labelSfpManufacturerType.Text = "-";

                labelSfpSigDirCh1.Text = "-";
                labelSfpSigDirCh2.Text = "-";

                labelSfpWavelengthCh1.Text = "-";
                labelSfpWavelengthCh2.Text = "-";

                labelSfpBiasCurCh1.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh1.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";

                labelSfpOpticPwrStatCh1.Text = "Too low";
                labelSfpOpticPwrStatCh2.Text = "Too low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;

                labelSfpOpticPwrCh1.Text = "-infinity dBm (0 µW)";
                labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";
                SFP_OpticPowerBar(1, Opt_PwrdBm_Ch1);
                SFP_OpticPowerBar(2, Opt_PwrdBm_Ch2);
                return;
            }

            // Transmit shows both channels as transmit. Receive blanks the wavelength and bias
            // fields of both channels. Transceiver uses channel 1 for transmit and channel 2 for
            // receive, so only the channel 2 wavelength and bias are blanked.
            if (transmission)
            {
                labelSfpSigDirCh1.Text = "Transmit";
                labelSfpSigDirCh2.Text = "Transmit";
            }
            else if (reception)
            {
                labelSfpSigDirCh1.Text = "Receive";
                labelSfpSigDirCh2.Text = "Receive";
                labelSfpWavelengthCh1.Text = "-";
                labelSfpWavelengthCh2.Text = "-";
                labelSfpBiasCurCh1.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh1.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";
            }
            else if (transceiver)
            {
                labelSfpSigDirCh1.Text = "Transmit";
                labelSfpSigDirCh2.Text = "Receive";
                labelSfpWavelengthCh2.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";
            }

            // Reads 62 bytes from offset 0 at address 160. Bytes 20 to 35 and 40 to 55 are shown
            // as ASCII text. Bytes 60 and 61 form a big-endian wavelength, for example 0x05, 0x1E
            // gives 1310 nm.
            response = readFromPIC(SFP_Chip, 160, 0, 62);
            labelSfpManufacturer.Text = Encoding.ASCII.GetString(response, 20, 16);
            labelSfpManufacturerType.Text = Encoding.ASCII.GetString(response, 40, 16);

            UInt16 data;
            data = (UInt16)((response[60] << 8) | response[61]);
            labelSfpWavelengthCh1.Text = data + " nm";

            Int16 SignedData;

            // The 24 bytes read from offset 96 cover registers 96 to 119, so every index below (up
            // to 117 - 96 = 21) is in range.
            byte MemOffset = 96;
            response = readFromPIC(SFP_Chip, 162, MemOffset, 24);

            // Only register 96 is used, cast through sbyte so that values of 128 and above show as
            // negative. For example, 0xF6 shows -10 deg C.
            SignedData = (sbyte)response[96 - MemOffset];
            labelSfpTemp.Text = SignedData + " deg C";

            // The big-endian raw value is divided by 10 with integer truncation. For example,
            // 33000 becomes 3300 mV.
            data = (UInt16)((response[98 - MemOffset] << 8) | response[99 - MemOffset]);
            data /= 10;
            labelSfpVoltage.Text = data + " mV";

            // The raw value is divided by 100. For example, 3000 becomes 30 mA.
            data = (UInt16)((response[100 - MemOffset] << 8) | response[101 - MemOffset]);
            data /= 100;
            labelSfpBiasCurCh1.Text = data + " mA";

            // In receive mode channel 1 shows registers 104 to 105. Otherwise it shows 102 to 103.
            if (reception)
            {
                data = (UInt16)((response[104 - MemOffset] << 8) | response[105 - MemOffset]);    // Rx Power
            }
            else
            {
                data = (UInt16)((response[102 - MemOffset] << 8) | response[103 - MemOffset]);  // Tx Power
            }
            // The raw value is divided by 10 to give µW, and then 10·log10(µW/1000) gives dBm. For
            // example, raw 5000 becomes 500 µW, which is -3.0 dBm. Any raw value below 10
            // truncates to 0 and is shown as -infinity, with Opt_PwrdBm_Ch1 left at -31.
            data /= 10;
            if (data == 0)
            {
                labelSfpOpticPwrCh1.Text = "-infinity dBm (0 µW)";
            }
            else
            {
                Opt_PwrdBm_Ch1 = 10 * Math.Log10(data / 1000.0);
                // A "+" is prefixed only for 0 dBm and above. SFP_OpticPowerBar later cuts this
                // text at " dBm", so that marker must stay in the string.
                labelSfpOpticPwrCh1.Text = (Opt_PwrdBm_Ch1 >= 0 ? "+" : "") + Opt_PwrdBm_Ch1.ToString("F1") + " dBm (" + data + " µW)";
            }

            // For a transceiver, channel 2 power comes from registers 104 to 105 of the same 162
            // read, using the same scaling as channel 1.
            if (transceiver)
            {
                data = (UInt16)((response[104 - MemOffset] << 8) | response[105 - MemOffset]);    // Rx Power
                data /= 10;
                if (data == 0)
                {
                    labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";
                }
                else
                {
                    Opt_PwrdBm_Ch2 = 10 * Math.Log10(data / 1000.0);
                    labelSfpOpticPwrCh2.Text = (Opt_PwrdBm_Ch2 >= 0 ? "+" : "") + Opt_PwrdBm_Ch2.ToString("F1") + " dBm (" + data + " µW)";
                }
            }

            // Register 112 is checked before 116, so a red "Too High/Too Low" state wins over an
            // orange "High/Low" state. Bits 0x80 and 0x40 give the temperature state.
            if ((response[112 - MemOffset] & 0x80) != 0)
            {
                labelSfpTempStatus.Text = "Too High";
                labelSfpTempStatus.ForeColor = Color.Red;
            }
            else if ((response[112 - MemOffset] & 0x40) != 0)
            {
                labelSfpTempStatus.Text = "Too Low";
                labelSfpTempStatus.ForeColor = Color.Red;
            }
            else if ((response[116 - MemOffset] & 0x80) != 0)
            {
                labelSfpTempStatus.Text = "High";
                labelSfpTempStatus.ForeColor = Color.Orange;
            }
            else if ((response[116 - MemOffset] & 0x40) != 0)
            {
                labelSfpTempStatus.Text = "Low";
                labelSfpTempStatus.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpTempStatus.Text = "Ok";
                labelSfpTempStatus.ForeColor = Color.Green;
            }


            // Same priority scheme, using bits 0x20 (high) and 0x10 (low) for the voltage.
            if ((response[112 - MemOffset] & 0x20) != 0)
            {
                labelSfpVoltageStat.Text = "Too High";
                labelSfpVoltageStat.ForeColor = Color.Red;
            }
            else if ((response[112 - MemOffset] & 0x10) != 0)
            {
                labelSfpVoltageStat.Text = "Too Low";
                labelSfpVoltageStat.ForeColor = Color.Red;
            }
            else if ((response[116 - MemOffset] & 0x20) != 0)
            {
                labelSfpVoltageStat.Text = "High";
                labelSfpVoltageStat.ForeColor = Color.Orange;
            }
            else if ((response[116 - MemOffset] & 0x10) != 0)
            {
                labelSfpVoltageStat.Text = "Low";
                labelSfpVoltageStat.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpVoltageStat.Text = "Ok";
                labelSfpVoltageStat.ForeColor = Color.Green;
            }

            // A receive-only module shows no channel 1 bias status. Otherwise bits 0x08 and 0x04
            // are checked in the same red-then-orange order.
            if (reception)
            {
                labelSfpBiasCurStatCh1.Text = "";
            }
            else if ((response[112 - MemOffset] & 0x08) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Too High";
                labelSfpBiasCurStatCh1.ForeColor = Color.Red;
            }
            else if ((response[112 - MemOffset] & 0x04) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Too Low";
                labelSfpBiasCurStatCh1.ForeColor = Color.Red;
            }
            else if ((response[116 - MemOffset] & 0x08) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "High";
                labelSfpBiasCurStatCh1.ForeColor = Color.Orange;
            }
            else if ((response[116 - MemOffset] & 0x04) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Low";
                labelSfpBiasCurStatCh1.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpBiasCurStatCh1.Text = "Ok";
                labelSfpBiasCurStatCh1.ForeColor = Color.Green;
            }

            // The channel 1 power status uses bits 0x02 and 0x01. Its ForeColor later picks the
            // colour of the channel 1 bar.
            if ((response[112 - MemOffset] & 0x02) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Too High";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
            }
            else if ((response[112 - MemOffset] & 0x01) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Too Low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
            }
            else if ((response[116 - MemOffset] & 0x02) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "High";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Orange;
            }
            else if ((response[116 - MemOffset] & 0x01) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpOpticPwrStatCh1.Text = "Ok";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Green;
            }

            // The channel 2 power status comes from registers 113 and 117, bits 0x80 and 0x40.
            // These come from the same 162 read in every mode.
            if ((response[113 - MemOffset] & 0x80) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Too High";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;
            }
            else if ((response[113 - MemOffset] & 0x40) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Too Low";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;
            }
            else if ((response[117 - MemOffset] & 0x80) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "High";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Orange;
            }
            else if ((response[117 - MemOffset] & 0x40) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Low";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpOpticPwrStatCh2.Text = "Ok";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Green;
            }

            // At address 176, 2 bytes from offset 60 are enough for the wavelength alone. In
            // transmit mode 45 bytes reach register 104, so the bias at 100 to 101 (indices 40 and
            // 41) is included.
            MemOffset = 60;
            byte AddrLen = 2;
            if (transmission)
            {
                AddrLen = 45;
            }

            // Channel 2 wavelength is always taken from this read.
            response = readFromPIC(SFP_Chip, 176, MemOffset, AddrLen);
            data = (UInt16)((response[60 - MemOffset] << 8) | response[61 - MemOffset]);
            labelSfpWavelengthCh2.Text = data + " nm";

            if (transmission)
            {
                data = (UInt16)((response[100 - MemOffset] << 8) | response[101 - MemOffset]);
                // Uses the same division by 100 as the channel 1 bias.
                data /= 100;
                labelSfpBiasCurCh2.Text = data + " mA";
            }
            else
            {
                labelSfpBiasCurCh2.Text = "0 mA";
            }

            // The address 178 read of 15 bytes from offset 102 covers registers 102 to 116, which
            // is exactly enough for the power bytes and the status bytes 112 and 116. A
            // transceiver skips this read because its channel 2 power was already set from address
            // 162.
            if (transmission || reception)
            {
                MemOffset = 102;
                response = readFromPIC(SFP_Chip, 178, MemOffset, 15);
                if (transmission) //Tx Power
                {
                    data = (UInt16)((response[102 - MemOffset] << 8) | response[103 - MemOffset]);
                }
                else // Rx Power
                {
                    data = (UInt16)((response[104 - MemOffset] << 8) | response[105 - MemOffset]);
                }
                // Uses the same µW and dBm conversion as channel 1, including showing -infinity
                // when the value truncates to 0.
                data /= 10;
                if (data == 0)
                {
                    labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";
                }
                else
                {
                    Opt_PwrdBm_Ch2 = 10 * Math.Log10(data / 1000.0);
                    labelSfpOpticPwrCh2.Text = (Opt_PwrdBm_Ch2 >= 0 ? "+" : "") + Opt_PwrdBm_Ch2.ToString("F1") + " dBm (" + data + " µW)";
                }

                // Only transmit mode reaches the bias bit checks here, which use the same bits as
                // channel 1 but read from address 178.
                if (reception)
                {
                    labelSfpBiasCurStatCh2.Text = "";
                }
                else if ((response[112 - MemOffset] & 0x08) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Too High";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Red;
                }
                else if ((response[112 - MemOffset] & 0x04) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Too Low";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Red;
                }
                else if ((response[116 - MemOffset] & 0x08) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "High";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Orange;
                }
                else if ((response[116 - MemOffset] & 0x04) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Low";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Orange;
                }
                else
                {
                    labelSfpBiasCurStatCh2.Text = "Ok";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Green;
                }
            }
            else
            {
                labelSfpBiasCurStatCh2.Text = "";
            }


            // These calls run last because the bars read the power status colours and power texts
            // set above.
            SFP_OpticPowerBar(1, Opt_PwrdBm_Ch1);
            SFP_OpticPowerBar(2, Opt_PwrdBm_Ch2);
        }

        /// <summary>
        /// Positions a vertical bar whose top edge moves 5 pixels per dB, with its bottom fixed at
        /// 197. For example, 0 dBm gives top 38 and height 159, and -31 dBm gives top 193 and
        /// height 4. A top above 10 (more than 5.6 dBm) is clamped to 10 with height 187. Channel
        /// values other than 1 or 2 change nothing.
        /// </summary>
        void SFP_OpticPowerBar(int sfpChannel, double opticalPowerdBm)
        {
            int top = (int)(38 - (opticalPowerdBm * 5));     // Range is +7 dBm to - 31 dBm
            int height = 197 - top;
            if (top < 10)
            {
                top = 10;
                height = 187;
            }
            if (sfpChannel == 1)
            {
                barOpticPwrCh1.Location = new Point(10, top);
                barOpticPwrCh1.Size = new Size(19, height);

                // The bar takes the status label's colour. If that label has none of green, red or
                // orange, the bar keeps its previous colour.
                if (labelSfpOpticPwrStatCh1.ForeColor == Color.Green)
                {
                    barOpticPwrCh1.BackColor = Color.Green;
                }
                else if (labelSfpOpticPwrStatCh1.ForeColor == Color.Red)
                {
                    barOpticPwrCh1.BackColor = Color.Red;
                }
                else if (labelSfpOpticPwrStatCh1.ForeColor == Color.Orange)
                {
                    barOpticPwrCh1.BackColor = Color.Orange;
                }

                // The caption is the power text up to " dBm". For example, "-3.0 dBm (500 µW)"
                // gives "-3.0", and text without that marker gives an empty caption.
                int index = labelSfpOpticPwrCh1.Text.IndexOf(" dBm");
                if (index >= 0)
                {
                    labelOpticPowerBarCh1.Text = labelSfpOpticPwrCh1.Text.Substring(0, index);
                }
                else
                {
                    labelOpticPowerBarCh1.Text = "";
                }
                // The caption sits 15 pixels above the top of the bar, so it moves with the bar.
                labelOpticPowerBarCh1.Location = new Point(3, top - 15);
            }
            else if (sfpChannel == 2)
            {
                // Channel 2 uses the same geometry as channel 1, shifted 30 pixels to the right.
                barOpticPwrCh2.Location = new Point(40, top);
                barOpticPwrCh2.Size = new Size(19, height);

                if (labelSfpOpticPwrStatCh2.ForeColor == Color.Green)
                {
                    barOpticPwrCh2.BackColor = Color.Green;
                }
                else if (labelSfpOpticPwrStatCh2.ForeColor == Color.Red)
                {
                    barOpticPwrCh2.BackColor = Color.Red;
                }
                else if (labelSfpOpticPwrStatCh2.ForeColor == Color.Orange)
                {
                    barOpticPwrCh2.BackColor = Color.Orange;
                }

                int index = labelSfpOpticPwrCh2.Text.IndexOf(" dBm");
                if (index >= 0)
                {
                    labelOpticPowerBarCh2.Text = labelSfpOpticPwrCh2.Text.Substring(0, index);
                }
                else
                {
                    labelOpticPowerBarCh2.Text = "";
                }
                labelOpticPowerBarCh2.Location = new Point(31, top - 15);
            }
        }

        /// <summary>
        /// Stores the choice in sfpSelection and refreshes the panel. It then disables and flattens
        /// the chosen button so that it marks the active slot and cannot be clicked again. The
        /// buttons change even when getSFP_Params returns early.
        /// </summary>
        private void buttonSFP1_Click(object sender, EventArgs e)
        {
            sfpSelection = 1;
            getSFP_Params(sfpSelection);

            buttonSFP1.Enabled = false;
            buttonSFP2.Enabled = true;
            buttonSFP3.Enabled = true;
            buttonSFP4.Enabled = true;
            buttonSFP1.FlatStyle = FlatStyle.Flat;
            buttonSFP2.FlatStyle = FlatStyle.Standard;
            buttonSFP3.FlatStyle = FlatStyle.Standard;
            buttonSFP4.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// Same pattern as slot 1, for slot 2.
        /// </summary>
        private void buttonSFP2_Click(object sender, EventArgs e)
        {
            sfpSelection = 2;
            getSFP_Params(sfpSelection);

            buttonSFP1.Enabled = true;
            buttonSFP2.Enabled = false;
            buttonSFP3.Enabled = true;
            buttonSFP4.Enabled = true;
            buttonSFP1.FlatStyle = FlatStyle.Standard;
            buttonSFP2.FlatStyle = FlatStyle.Flat;
            buttonSFP3.FlatStyle = FlatStyle.Standard;
            buttonSFP4.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// Same pattern as slot 1, for slot 3.
        /// </summary>
        private void buttonSFP3_Click(object sender, EventArgs e)
        {
            sfpSelection = 3;
            getSFP_Params(sfpSelection);

            buttonSFP1.Enabled = true;
            buttonSFP2.Enabled = true;
            buttonSFP3.Enabled = false;
            buttonSFP4.Enabled = true;
            buttonSFP1.FlatStyle = FlatStyle.Standard;
            buttonSFP2.FlatStyle = FlatStyle.Standard;
            buttonSFP3.FlatStyle = FlatStyle.Flat;
            buttonSFP4.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// Same pattern as slot 1, for slot 4.
        /// </summary>
        private void buttonSFP4_Click(object sender, EventArgs e)
        {
            sfpSelection = 4;
            getSFP_Params(sfpSelection);

            buttonSFP1.Enabled = true;
            buttonSFP2.Enabled = true;
            buttonSFP3.Enabled = true;
            buttonSFP4.Enabled = false;
            buttonSFP1.FlatStyle = FlatStyle.Standard;
            buttonSFP2.FlatStyle = FlatStyle.Standard;
            buttonSFP3.FlatStyle = FlatStyle.Standard;
            buttonSFP4.FlatStyle = FlatStyle.Flat;
        }

        /// <summary>
        /// Reads 55 bytes at register 122 of MEM_SOC, and only while the serial port is open, so a
        /// closed port causes no I/O.
        /// </summary>
        private void btnGetDeviceFirmware_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                readFromPIC(MEM_SOC, 122, 0, 55);
            }
        }

        /// <summary>
        /// Switching tabs triggers the same handler as clicking btnGetVidParams, so the video
        /// parameters are refreshed for the newly shown tab.
        /// </summary>
        private void tabControlVideoInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGetVidParams.PerformClick();
        }

        /// <summary>
        /// The two bit-rate boxes act as a mutually exclusive pair. Clearing the other box fires
        /// its handler, but that handler does nothing because the box is now unchecked, so the
        /// calls do not loop. Only checking a box sets bitRateSelectionChanged. Unchecking a box
        /// does not.
        /// </summary>
        private void bitRateFractional_CheckedChanged(object sender, EventArgs e)
        {
            if (bitRateFractional.Checked)
            {
                bitRateInteger.Checked = false;
                bitRateSelectionChanged = true;
            }
        }

        private void bitRateInteger_CheckedChanged(object sender, EventArgs e)
        {
            if (bitRateInteger.Checked)
            {
                bitRateFractional.Checked = false;
                bitRateSelectionChanged = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the radio button gaining the check and the one losing it,
        /// so either handler of a pair sets the flag. Nothing here clears it again.
        /// </summary>
        private void rBtnPriDhcpDisable_CheckedChanged(object sender, EventArgs e)
        {
            rBtnPriDhcpChanged = true;
        }

        private void rBtnPriDhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            rBtnPriDhcpChanged = true;
        }

        /// <summary>
        /// Same flag pattern for the primary FEC pair.
        /// </summary>
        private void rBtnPriFecNone_CheckedChanged(object sender, EventArgs e)
        {
            rBtnPriFecChanged = true;
        }

        private void rBtnPriFecRS_CheckedChanged(object sender, EventArgs e)
        {
            rBtnPriFecChanged = true;
        }

        /// <summary>
        /// Same flag pattern for the secondary DHCP pair.
        /// </summary>
        private void rBtnSecDhcpDisable_CheckedChanged(object sender, EventArgs e)
        {
            rBtnSecDhcpChanged = true;
        }

        private void rBtnSecDhcpEnable_CheckedChanged(object sender, EventArgs e)
        {
            rBtnSecDhcpChanged = true;
        }

        /// <summary>
        /// Same flag pattern for the secondary FEC pair.
        /// </summary>
        private void rBtnSecFecNone_CheckedChanged(object sender, EventArgs e)
        {
            rBtnSecFecChanged = true;
        }

        private void rBtnSecFecRS_CheckedChanged(object sender, EventArgs e)
        {
            rBtnSecFecChanged = true;
        }

        private void PleaseWaitProgressBar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only when disposing is true and the container
        /// exists. The base Form disposal always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
