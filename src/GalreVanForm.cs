/*
 * A Windows Forms tool that talks to a card over a serial port, reading and writing device memory
 * through small framed requests. refreshComPorts fills the port list, and btnConnect_Click opens
 * the chosen port at 115200 8N1 and hands over to getCardParams. readFromPIC and writeToPIC wrap
 * each request in a frame that ends with a CalculateCrc checksum, then busy-poll the port for up
 * to one second for the reply. getHostParams and btnSetPriParams_Click build on them: the first
 * selects an interface through host-page writes and fills the UI, and the second validates the
 * edited fields, writes only the flagged ones, commits, and polls isSocReady. The port, the MEM_*
 * selectors and the many *Changed flags are form-wide state shared by all of these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Timer = System.Threading.Timer;


namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Appended to the window title by the constructor, for example "GalreVan - v1.3".
        /// </summary>
        public string versionNumber = "1.3";
        /// <summary>
        /// Byte values found in the slot table that findAllDevicesOnUnit reads. That method
        /// compares against the SFP, EEPROM, SoC and GS12190 values only, so slots holding any
        /// other ID are passed over.
        /// </summary>
        private byte DEVICE_ID_SFP = 0x10;
        private byte DEVICE_ID_EEPROM = 0x11;
        private byte DEVICE_ID_SoC = 0x1A;
        private byte DEVICE_ID_GS12190 = 0x1B;
        private byte DEVICE_ID_GS12080 = 0x1C;
        private byte DEVICE_ID_GS12281 = 0x1D;
        private byte DEVICE_ID_GS12141 = 0x1E;
        /// <summary>
        /// Selector for system memory, sent as the dev byte of a frame. findAllDevicesOnUnit sets
        /// it back to 0x01 each time it runs, and getHostParams reads maximum temperature and run
        /// time through it with page 0.
        /// </summary>
        private byte MEM_SYSTEM = 0x01;
        /// <summary>
        /// Page numbers sent as the page byte of each frame. getHostParams switches between the
        /// primary and secondary interface on SoC_hostPage, and isSocReady checks that address 126
        /// of SoC_managementPage echoes this page's own value.
        /// </summary>
        private byte SoC_managementPage = 0x04;
        private byte SoC_licensePage = 0x06;
        private byte SoC_hostPage = 0x08;
        private byte SoC_priVidFlowPage = 0x10;
        private byte SoC_secVidFlowPage = 0x11;
        private byte SoC_priAudFlowPage = 0x20;
        private byte SoC_secAudFlowPage = 0x21;
        private byte SoC_priAncFlowPage = 0x1C;
        private byte SoC_secAncFlowPage = 0x1D;
        private byte SoC_NMOSPage = 0x49;
        private byte SoC_priClockPage = 0x70;
        private byte SoC_secClockPage = 0x71;
        private byte Soc_SDIoutPage = 0x40;
        private int sfpSelection = 1;
        private bool ch1IsEncap = true;
        private bool ch2IsEncap = true;
        private bool ch3IsEncap = true;
        private bool ch4IsEncap = true;
        /// <summary>
        /// Device selectors used as the dev byte of frames. 0x00 means the device was not found.
        /// findAllDevicesOnUnit assigns 0x10 plus the device's slot index. MEM_SOC is the selector
        /// used by every host-page and management-page call in this form.
        /// </summary>
        private byte MEM_DESCRIPTORS = 0x00;
        private byte MEM_EEPROM = 0x00;
        private byte MEM_EQCD1 = 0x00;
        private byte MEM_EQCD2 = 0x00;
        private byte MEM_EQCD3 = 0x00;
        private byte MEM_EQCD4 = 0x00;
        private byte MEM_GBOX = 0x00;
        private byte MEM_PIC_EEPROM = 0x00;
        private byte MEM_PIC_RAM = 0x00;
        private byte MEM_SFP1 = 0x00;
        private byte MEM_SFP2 = 0x00;
        private byte MEM_SFP3 = 0x00;
        private byte MEM_SFP4 = 0x00;
        private byte MEM_SOC = 0x00;
        /// <summary>
        /// Both flags are cleared on each successful connect, before getCardParams runs.
        /// </summary>
        private bool BC_CARD = false;
        private bool BN_CARD = false;
        private bool SoC_present = false;
        /// <summary>
        /// Set only after the port has opened in btnConnect_Click, and cleared by closeCOMport.
        /// </summary>
        private bool comConnectedStatus = false;
        private bool bitRateSelectionChanged = false;
        private int clickCntr = 0;
        private DateTime adminStartTime;
        /// <summary>
        /// Edit-tracking flags. getHostParams clears the host and network ones after filling the
        /// fields, and btnSetPriParams_Click writes a field to the device only when its flag is
        /// set, so a field nobody touched is never sent.
        /// </summary>
        private bool ConfigResetCheckListChanged = false;
        private bool checkedListBoxPTP_MasterChanged = false;
        private bool checkedListBoxPTP_ModeChanged = false;
        private bool checkedListBoxPTP_SourceSelectionChanged = false;
        private bool cBoxPriCompositeDispositionChanged = false;
        private bool cBoxPriVidBitDepthChanged = false;
        private bool cBoxPriVidColorimetryChanged = false;
        private bool cBoxPriVidDynamicRangeChanged = false;
        private bool cBoxPriVidFrameRateChanged = false;
        private bool cBoxPriVidICtCpChanged = false;
        private bool cBoxPriVidSamplingFormatChanged = false;
        private bool cBoxPriVidScanModeChanged = false;
        private bool cBoxPriVidVideoFormatChanged = false;
        private bool cBoxSecCompositeDispositionChanged = false;
        private bool cBoxSecVidBitDepthChanged = false;
        private bool cBoxSecVidColorimetryChanged = false;
        private bool cBoxSecVidDynamicRangeChanged = false;
        private bool cBoxSecVidFrameRateChanged = false;
        private bool cBoxSecVidICtCpChanged = false;
        private bool cBoxSecVidSamplingFormatChanged = false;
        private bool cBoxSecVidScanModeChanged = false;
        private bool cBoxSecVidVideoFormatChanged = false;
        private bool checkBoxNMOSMDNSChanged = false;
        private bool checkBoxPriAncFlowStatusChanged = false;
        private bool checkBoxPriAudFlowStatusChanged = false;
        private bool checkBoxPriVidFlowStatusChanged = false;
        private bool checkBoxSecAncFlowStatusChanged = false;
        private bool checkBoxSecAudFlowStatusChanged = false;
        private bool checkBoxSecVidFlowStatusChanged = false;
        private bool checkedListBoxColourBarVidChanged = false;
        private bool checkedListBoxLossOfInputVidChanged = false;
        private bool checkedListBoxNMOSRegistryModeChanged = false;
        private bool checkedListBoxPriAncPacketFilteringChanged = false;
        private bool checkedListBoxPriAudPacketFilteringChanged = false;
        private bool checkedListBoxPriVidPacketFilteringChanged = false;
        private bool checkedListBoxSecAncPacketFilteringChanged = false;
        private bool checkedListBoxSecAudPacketFilteringChanged = false;
        private bool checkedListBoxSecVidPacketFilteringChanged = false;
        private bool comboBoxPriFormatChanged = false;
        private bool comboBoxPriPacketTimeChanged = false;
        private bool comboBoxSecFormatChanged = false;
        private bool comboBoxSecPacketTimeChanged = false;
        private bool txtBoxPriPTPdomainChanged = false;
        private bool txtBoxPriPTPdscpChanged = false;
        private bool txtBoxPriPTPvlanChanged = false;
        private bool txtBoxSecPTPdomainChanged = false;
        private bool txtBoxSecPTPdscpChanged = false;
        private bool txtBoxSecPTPvlanChanged = false;
        private bool rBtnPriDhcpChanged = false;
        private bool rBtnPriFecChanged = false;
        private bool rBtnSecDhcpChanged = false;
        private bool rBtnSecFecChanged = false;
        private bool textBoxNMOSDNSRegServiceChanged = false;
        private bool textBoxNMOSDNSServAddrChanged = false;
        private bool textBoxNMOSMDNSServAddrChanged = false;
        private bool textBoxNMOSResgistryAddressChanged = false;
        private bool textBoxNMOSResgistryPortChanged = false;
        private bool textBoxPriRTP_PayloadChanged = false;
        private bool textBoxSecRTP_PayloadChanged = false;
        private bool txtBoxHostNameChanged = false;
        private bool txtBoxPriAncDstIPChanged = false;
        private bool txtBoxPriAncDstPortChanged = false;
        private bool txtBoxPriAncFlowNameChanged = false;
        private bool txtBoxPriAncSrcIPChanged = false;
        private bool txtBoxPriAncSrcPortChanged = false;
        private bool txtBoxPriAudDstIPChanged = false;
        private bool txtBoxPriAudDstPortChanged = false;
        private bool txtBoxPriAudFlowNameChanged = false;
        private bool txtBoxPriAudSrcIPChanged = false;
        private bool txtBoxPriAudSrcPortChanged = false;
        private bool txtBoxPriGatewayChanged = false;
        private bool txtBoxPriIPAddrChanged = false;
        private bool txtBoxPriSubnetMaskChanged = false;
        private bool txtBoxPriVidDstIPChanged = false;
        private bool txtBoxPriVidDstPortChanged = false;
        private bool txtBoxPriVidFlowNameChanged = false;
        private bool txtBoxPriVidSrcIPChanged = false;
        private bool txtBoxPriVidSrcPortChanged = false;
        private bool txtBoxSecAncDstIPChanged = false;
        private bool txtBoxSecAncDstPortChanged = false;
        private bool txtBoxSecAncFlowNameChanged = false;
        private bool txtBoxSecAncSrcIPChanged = false;
        private bool txtBoxSecAncSrcPortChanged = false;
        private bool txtBoxSecAudDstIPChanged = false;
        private bool txtBoxSecAudDstPortChanged = false;
        private bool txtBoxSecAudFlowNameChanged = false;
        private bool txtBoxSecAudSrcIPChanged = false;
        private bool txtBoxSecAudSrcPortChanged = false;
        private bool txtBoxSecGatewayChanged = false;
        private bool txtBoxSecIPAddrChanged = false;
        private bool txtBoxSecSubnetMaskChanged = false;
        private bool txtBoxSecVidDstIPChanged = false;
        private bool txtBoxSecVidDstPortChanged = false;
        private bool txtBoxSecVidFlowNameChanged = false;
        private bool txtBoxSecVidSrcIPChanged = false;
        private bool txtBoxSecVidSrcPortChanged = false;

        /// <summary>
        /// Leaves the device panels hidden; they stay hidden until a connection is made.
        /// </summary>
        public GalreVanForm()
        {
            InitializeComponent();
            this.Text = "GalreVan - v" + versionNumber;
            timer1.Enabled = true;
            GarrizaGroupBox.Hide();
            tabControlBC880.Hide();
            treeViewDevice.Hide();
            textBoxTabCover.Hide();

        }

        private void GarrizaDevices_Load(object sender, EventArgs e)
        {
            // Both panels start collapsed to a 22-pixel strip.
            aboutTabPanel.Height = 22;
            fileTabPanel.Height = 22;

            btnConnect.Enabled = true;
            btnConnect.Text = "Connect";
            btnConnect2.Text = "Connect";
            // The serial-number and boot-mode controls start disabled; nothing in this form
            // enables them.
            txtSerialNumber.Enabled = false;
            btnSerialNumberSet.Enabled = false;
            btnBootMode.Enabled = false;
            cBoxComPort.Items.Clear();

            // Fills the port combo box. Because the list was just cleared, refreshComPorts keeps
            // no earlier selection and selects the placeholder at index 0.
            refreshComPorts();
        }

        /// <summary>
        /// Returns the form to its disconnected look: closes the port, zeroes the progress bar,
        /// resets both connect buttons to "Connect" and hides the device panels. btnConnect_Click,
        /// getHostParams and btnSetPriParams_Click call it on their failure paths.
        /// </summary>
        private void closeCOMport()
        {
            // getHostParams sets this to true once it finds an open port; it is reset here on
            // every disconnect.
            SoC_present = false;
            serialPort1.Close();
            progressBar1.Value = 0;
            btnConnect.Enabled = true;
            btnConnect.Text = "Connect";
            btnConnect2.Text = "Connect";

            tabControlBC880.Hide();
            treeViewDevice.Hide();
            textBoxTabCover.Hide();
            GarrizaGroupBox.Hide();
            groupBoxPriVidPacketFiltering.Hide();
            groupBoxSecVidPacketFiltering.Hide();
            groupBoxPriAudPacketFiltering.Hide();
            groupBoxPriAncPacketFiltering.Hide();
            groupBoxVidSDIParams.Hide();

            comConnectedStatus = false;
        }

        /// <summary>
        /// Builds the port list from WMI device names rather than from the bare names that
        /// SerialPort.GetPortNames returns. This lets each entry carry the device's description.
        /// </summary>
        private void refreshComPorts()
        {
            //Refresh the device list
            string[] allPorts = SerialPort.GetPortNames(); //Grab a list of serial ports available
            int selectionSave = 0;

            if (cBoxComPort.Items.Count > 0)
            {
                // SelectedIndex may be -1 when nothing is selected. Restoring -1 below leaves the
                // box with no selection.
                selectionSave = cBoxComPort.SelectedIndex; //Grab this before we erase the list below
            }

            List<string> PortsHW = new List<string>();

            // Lists Plug and Play entities of one device class. Only entries whose Name contains
            // "(COM" are kept. The placeholder is always entry 0, and btnConnect_Click rejects it.
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE ClassGuid='{4D36E978-E325-11CE-BFC1-08002BE10318}'");
            PortsHW.Add("--Select COM port--");
            foreach (ManagementObject mo in mos.Get())
            {
                string name = mo["Name"] as string;
                if (name != null && name.Contains("(COM"))
                {
                    // startIndex points just past the '(' at the 'C'. For a Name of "USB Serial
                    // Device (COM3)" the substring runs up to ')' and gives "COM3".
                    int startIndex = name.IndexOf("(COM") + 1;
                    int endIndex = name.IndexOf(")", startIndex);
                    if (startIndex >= 0 && endIndex > startIndex)
                    {
                        string comPortNumber = name.Substring(startIndex, endIndex - startIndex);
                        string description = mo["Description"] as string;
                        // Builds entries such as "COM3 - USB Serial Device". btnConnect_Click
                        // takes the text before the first space as the port name, so the port name
                        // must come first.
                        string comDeviceName = comPortNumber + " - " + description;
                        
                        PortsHW.Add(comDeviceName);
                    }
                }
            }
            cBoxComPort.Items.Clear();
            allPorts = PortsHW.ToArray();
            cBoxComPort.Items.AddRange(allPorts);
            // If the list shrank and the old index no longer exists, the selection falls back to
            // the placeholder instead of throwing.
            if (selectionSave >= cBoxComPort.Items.Count)
            {
                selectionSave = 0;
            }
            cBoxComPort.SelectedIndex = selectionSave; //Restore this selection
        }

        /// <summary>
        /// Blocks the calling thread for about a second (101 sleeps of 10 ms) and updates nothing.
        /// </summary>
        private void showLoadingBar()
        {
            for (int i = 0; i <= 100; i++)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Toggles the connection. If the port is open it closes it; otherwise it opens the
        /// selected port, resets the per-card state and runs card detection. Any exception during
        /// the open branch is reported and the form is returned to its disconnected state.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Records how far the connect got, so the catch can tell a port failure (0) from a
            // failure after the port opened (1). Exceptions thrown inside getCardParams therefore
            // show "Unit not detected".
            int errorStage = 0;
            try
            {
                if (serialPort1.IsOpen)
                {
                    closeCOMport();
                    MessageBox.Show("Connection is closed", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The placeholder entry cannot be opened. Stopping here avoids using
                    // "--Select" as a port name.
                    if (cBoxComPort.Text.Contains("--Select"))
                    {
                        MessageBox.Show("Select a valid COM port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Entries have the form "COM3 - description", so element 0 is the port name.
                    string[] splitString = cBoxComPort.Text.Split(' ');
                    serialPort1.PortName = splitString[0];
                    // 115200 baud, 8 data bits, no parity, one stop bit. The frames in readFromPIC
                    // and writeToPIC are sent on these settings.
                    serialPort1.BaudRate = 115200;
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.Parity = Parity.None;
                    serialPort1.Open();
                    btnConnect.Text = "Disconnect";
                    btnConnect2.Text = "Disconnect";

                    TreeNode myDevicesNode = FindNodeByText(treeViewDevice.Nodes, "BN880");
                    if (myDevicesNode != null)
                    {
                        myDevicesNode.Expand(); // Expand the parent node
                    }

                    if (!serialPort1.IsOpen) //very simple way to detect that the serial port is actually open
                    {
                        MessageBox.Show("Port not detected - Reconnect", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        closeCOMport();
                        return;
                    }
                    comConnectedStatus = true;
                    // From here on, exceptions are reported as the unit failing to respond, not as
                    // the port failing.
                    errorStage = 1;
                    progressBar1.Value = 100;
                    // The advanced tab and its tree node are removed on each connect. If they are
                    // already gone, Remove and the null check make this a no-op.
                    tabControlBC880.TabPages.Remove(tabPageAdvanced);
                    TreeNode nodeAdvanced = treeViewDevice.Nodes.Find("treeNodeAdvanced", true).FirstOrDefault();
                    if (nodeAdvanced != null)
                    {
                        treeViewDevice.Nodes.Remove(nodeAdvanced);
                    }
                    groupBoxSFPinfo.Visible = false;

                    // Card-type flags and the click counter start fresh for each connection,
                    // before getCardParams fills them in.
                    BN_CARD = false;
                    BC_CARD = false;
                    clickCntr = 0;

                    getCardParams();
                }
            }
            catch (Exception ex)
            {
                // errorStage is only ever 0 or 1 in this method, which picks one of the first two
                // messages.
                if (errorStage == 0)
                {
                    MessageBox.Show("Port not detect - Reconnect", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (errorStage == 1)
                {
                    MessageBox.Show("Unit not detected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // On any failure the form returns to its disconnected state.
                closeCOMport();
            }
        }

        private void btnGetBC880HostParams_Click(object sender, EventArgs e)
        {
            getHostParams();
        }

        /// <summary>
        /// Computes an 8-bit checksum. For each byte, it XORs the byte into the running value and
        /// then shifts left eight times, XORing with 0x8C whenever the top bit was set before the
        /// shift. Example: for {0x01} the value shifts 0x01→0x80 in seven steps; on the eighth,
        /// 0x80 shifts to 0x100, XOR 0x8C gives 0x18C, and truncation leaves 0x8C. Empty input
        /// returns 0.
        /// </summary>
        static byte CalculateCrc(byte[] data)
        {

            byte polynomial = 0x8C;
            byte crc = 0;

            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x80) != 0)
                    {
                        crc = (byte)((crc << 1) ^ polynomial);
                    }
                    else
                    {
                        crc <<= 1;
                    }
                }
            }

            return crc;


        }

        /// <summary>
        /// Sends one write frame and waits for a one-byte reply. It returns 1 only when that reply
        /// is 0x01. A timeout or any other byte returns 0. It blocks the calling thread for up to
        /// one second while it polls.
        /// </summary>
        private int writeToPIC(byte dev, byte page, byte addr, byte len, byte[] data)
        {
            int totalBytesRead = 0;
            int timeoutCounter = 1000; //1 second
            int numBytesToRead = 1;
            // LEN counts the four fixed bytes dev, page, addr and len plus the payload. For a
            // one-byte write, LEN is 5.
            byte LEN = (byte)(0x04 + len);
            byte CRC = 0;
            byte ETX1 = 0x55;
            byte ETX2 = 0xAA;
            byte STX = 0x03;
            DateTime startTime = DateTime.Now;
            byte[] errorByte = new byte[3];
            // The checksum covers STX through the last payload byte. The leading 0x55 and the
            // trailing CRC and 0xAA are outside it.
            byte[] dataBytesCRC = new byte[6 + len];

            dataBytesCRC[0] = STX;
            dataBytesCRC[1] = LEN;
            dataBytesCRC[2] = dev;
            dataBytesCRC[3] = page;
            dataBytesCRC[4] = addr;
            dataBytesCRC[5] = len;

            for (int i = 0; i < len; i++)
            {
                dataBytesCRC[6 + i] = data[i];
            }
            CRC = CalculateCrc(dataBytesCRC);

            // Frame layout: 0x55, STX 0x03, LEN, dev, page, addr, len, payload, CRC, 0xAA, which
            // is 9 + len bytes. A one-byte write is 10 bytes long.
            byte[] toWrite = new byte[7 + len + 2];
            //Start the array with all of the commands that do not vary based on what we're trying to write
            Array.Copy(new byte[] { ETX1, STX, LEN, dev, page, addr, len }, toWrite, 7);

            //Add the packet to be written
            Array.Copy(data, 0, toWrite, 7, len);

            //End with the CRC and ETX2
            Array.Copy(new byte[] { CRC, ETX2 }, 0, toWrite, 7 + len, 2);

            // Clears stale bytes so that the single byte read below is the reply to this frame.
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();

            // Send the byte array to the serial port
            serialPort1.Write(toWrite, 0, toWrite.Length);
            // Logs the frame from dev onward as tab-separated hex. The 0x55, STX and LEN bytes are
            // not printed.
            for (int i = 3; i < toWrite.Length; i++)
            {
                Console.Write("0x{0:X2}", toWrite[i]); // Hexadecimal format with leading zeros
                if (i < toWrite.Length - 1)
                {
                    Console.Write("\t"); // Separate each byte with a tab
                }
            }
            Console.WriteLine();
            // Polls BytesToRead until one byte arrives or one second has passed since startTime.
            // startTime was taken before the frame was built and sent.
            while (totalBytesRead < numBytesToRead)
            {
                if ((DateTime.Now - startTime).TotalMilliseconds > timeoutCounter)
                {
                    Console.WriteLine("Timeout occurred while waiting for complete data.");
                    errorByte[0] = 0;
                    break;
                }

                int bytesAvailable = serialPort1.BytesToRead;
                if (bytesAvailable > 0)
                {
                    int bytesToRead = Math.Min(numBytesToRead - totalBytesRead, bytesAvailable);
                    totalBytesRead += serialPort1.Read(errorByte, totalBytesRead, bytesToRead);
                }
            }
            // Only 0x01 counts as acknowledged. On timeout errorByte[0] is left at 0, so the
            // method returns 0.
            if (errorByte[0] == 0x01)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Shows the PleaseWait form and polls the SoC for up to 45 seconds. It returns true as
        /// soon as address 126 of the management page reads back the management page number. It
        /// blocks the calling thread, sleeping one second per pass.
        /// </summary>
        private bool isSocReady()
        {

            int totalMilliseconds = 0;
            PleaseWait pleaseWaitForm = new PleaseWait();
            pleaseWaitForm.Show();
            Stopwatch stopwatch = Stopwatch.StartNew();

            try
            {
                int count = 0;
                // Each pass sleeps about one second, so the loop makes roughly 45 passes before
                // giving up.
                while (stopwatch.ElapsedMilliseconds < 45000)
                {
                    // count cycles 0,1,2,3, so the SoC is queried only on every fourth pass. The
                    // first query comes after about three seconds.
                    if (count == 3)
                    {
                        byte[] recievedData = readFromPIC(MEM_SOC, SoC_managementPage, 126, 1);
                        if (recievedData.Length != 0)
                        {
                            // The ready check passes when the byte read equals SoC_managementPage
                            // (0x04). A timed-out read has its first byte zeroed, so it never
                            // matches.
                            if (recievedData[0] == SoC_managementPage)
                            {
                                pleaseWaitForm.UpdateProgressBar(0);
                                pleaseWaitForm.Close();
                                return true;
                            }
                        }
                    }
                    // Counts loop passes, one per second. The progress bar advances by 2 each pass
                    // and reaches about 90 by the 45-second limit.
                    totalMilliseconds++;
                    pleaseWaitForm.UpdateProgressBar(totalMilliseconds * 2);
                    Thread.Sleep(1000);
                    count = (count + 1) % 4;
                }
            }
            finally
            {
                // Runs on every exit, including the early return true, so the wait form is always
                // reset and closed.
                pleaseWaitForm.UpdateProgressBar(0);
                pleaseWaitForm.Close();
            }

            return false;
        }

        /// <summary>
        /// Sends a 9-byte read request for len bytes at dev/page/addr and collects the reply into a
        /// len-sized array. It waits for up to one second, counted from before the request was
        /// sent.
        /// </summary>
        private byte[] readFromPIC(byte dev, byte page, byte addr, byte len)
        {
            int totalBytesRead = 0;
            int timeoutCounter = 1000; //1 second
            int numBytesToRead = len;

            byte LEN = 0x04;
            byte CRC = 0;

            byte ETX1 = 0x55;
            byte ETX2 = 0xAA;
            // STX is 0x00 here and 0x03 in writeToPIC. LEN is fixed at 4 because a read request
            // carries no payload.
            byte STX = 0x00;
            byte[] readData = new byte[numBytesToRead];
            DateTime startTime = DateTime.Now;

            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();

            // The checksum covers STX, LEN, dev, page, addr and len, the same span writeToPIC
            // checks, minus a payload.
            CRC = CalculateCrc(new byte[] { STX, LEN, dev, page, addr, len });

            // Bounds the Write call below to the same one second as the read wait.
            serialPort1.WriteTimeout = timeoutCounter;

            try
            {
                serialPort1.Write(new byte[] { ETX1, STX, LEN, dev, page, addr, len, CRC, ETX2 }, 0, 9);

            }
            catch (TimeoutException ex)
            {
                Console.WriteLine("Write operation timed out: " + ex.Message);
                readData[0] = 0;
            }

            // Reads whatever is available, never more than is still needed, so replies that arrive
            // in pieces are put together in order.
            while (totalBytesRead < numBytesToRead)
            {
                if ((DateTime.Now - startTime).TotalMilliseconds > timeoutCounter)
                {
                    Console.WriteLine("Timeout occurred while waiting for complete data.");
                    readData[0] = 0;
                    break;
                }

                int bytesAvailable = serialPort1.BytesToRead;
                if (bytesAvailable > 0)
                {
                    int bytesToRead = Math.Min(numBytesToRead - totalBytesRead, bytesAvailable);
                    totalBytesRead += serialPort1.Read(readData, totalBytesRead, bytesToRead);
                }
            }
            // The array always has len elements. After a timeout its first byte is 0 and any bytes
            // not received stay 0, so callers get zeros instead of an exception.
            return readData;
        }

        /// <summary>
        /// Rebuilds the MEM_* selectors from the unit's slot table. Each byte of the table is a
        /// device ID, and the device in slot n is addressed as 0x10 + n.
        /// </summary>
        private void findAllDevicesOnUnit()
        {
            byte[] packedData;
            int count = 0;

            // Reads ten slot bytes starting at address 100 of system memory.
            packedData = readFromPIC(MEM_SYSTEM, 0, 100, 10);

            // All selectors are cleared first, so a device missing this time does not keep a
            // selector from an earlier scan.
            MEM_DESCRIPTORS = 0x00;
            MEM_SYSTEM = 0x01;
            MEM_EQCD1 = 0x00;
            MEM_EQCD2 = 0x00;
            MEM_EQCD3 = 0x00;
            MEM_EQCD4 = 0x00;
            MEM_GBOX = 0x00;
            MEM_SFP1 = 0x00;
            MEM_SFP2 = 0x00;
            MEM_SFP3 = 0x00;
            MEM_SFP4 = 0x00;
            MEM_EEPROM = 0x00;
            MEM_PIC_EEPROM = 0x00;
            MEM_PIC_RAM = 0x00;
            MEM_SOC = 0x00;

            // Stops at the first 0x00 slot. Example: table {0x10, 0x1B, 0x10, 0x1A, 0x00, ...}
            // gives MEM_SFP1=0x10, MEM_EQCD1=0x11, MEM_SFP2=0x12 and MEM_SOC=0x13. A fifth SFP or
            // a second SoC/EEPROM gets no selector.
            while (packedData[count] != 0x00)
            {
                if (packedData[count] == DEVICE_ID_SFP)
                {
                    if (MEM_SFP1 == 0x00)
                    {
                        MEM_SFP1 = (byte)(0x10 + count);
                    }
                    else if (MEM_SFP2 == 0x00)
                    {
                        MEM_SFP2 = (byte)(0x10 + count);
                    }
                    else if (MEM_SFP3 == 0x00)
                    {
                        MEM_SFP3 = (byte)(0x10 + count);
                    }
                    else if (MEM_SFP4 == 0x00)
                    {
                        MEM_SFP4 = (byte)(0x10 + count);
                    }
                }
                else if (packedData[count] == DEVICE_ID_EEPROM)
                {
                    if (MEM_EEPROM == 0x00)
                    {
                        MEM_EEPROM = (byte)(0x10 + count);
                    }
                }
                else if (packedData[count] == DEVICE_ID_SoC)
                {
                    if (MEM_SOC == 0x00)
                    {
                        MEM_SOC = (byte)(0x10 + count);
                    }
                }
                else if (packedData[count] == DEVICE_ID_GS12190)
                {
                    if (MEM_EQCD1 == 0x00)
                    {
                        MEM_EQCD1 = (byte)(0x10 + count);
                    }
                    else if (MEM_EQCD2 == 0x00)
                    {
                        MEM_EQCD2 = (byte)(0x10 + count);
                    }
                    else if (MEM_EQCD3 == 0x00)
                    {
                        MEM_EQCD3 = (byte)(0x10 + count);
                    }
                    else if (MEM_EQCD4 == 0x00)
                    {
                        MEM_EQCD4 = (byte)(0x10 + count);
                    }
                }
                // Stops after the tenth slot when no 0x00 ends the table earlier.
                count++;
                if (count >= packedData.Length)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the host and network fields from the SoC. It returns 0 if the port is closed or
        /// the card type is not BC880/BN880. Otherwise it returns 2, replaced by 3, 4 or 5 when one
        /// of the selection writes is not acknowledged; the last failing write decides the value.
        /// </summary>
        private int getHostParams()
        {
            byte[] packedData;
            byte[] tempArray = new byte[2];
            int errorStage = 0;

            if (serialPort1.IsOpen)
            {
                SoC_present = true;
                // Relies on labelCardType already holding the card type; any other text is treated
                // as no device, and the port is closed.
                if (labelCardType.Text.Contains("BC880") || labelCardType.Text.Contains("BN880")
                )
                {
                    errorStage = 2;
                    // Eight bytes from address 117 of the management page. Byte 0 chooses the
                    // protocol label and byte 5 the interface speed.
                    packedData = readFromPIC(MEM_SOC, SoC_managementPage, 117, 8);

                    if (packedData[0] == 0x01)
                    {
                        labelProtocol.Text = "NMOS";
                    }
                    else
                    {
                        labelProtocol.Text = "Ember+";
                    }
                    // 0x02 selects the 25G title and enables the FEC buttons, 0x01 the 10G title
                    // and disables them. Any other value leaves the title and buttons as they
                    // were.
                    if (packedData[5] == 0x02)
                    {
                        groupBoxPrimary.Text = "Interface (25G)";
                        rBtnPriFecNone.Enabled = true;
                        rBtnSecFecNone.Enabled = true;
                        rBtnPriFecRS.Enabled = true;
                        rBtnSecFecRS.Enabled = true;
                    }
                    else if (packedData[5] == 0x01)
                    {
                        groupBoxPrimary.Text = "Interface (10G)";
                        rBtnPriFecNone.Enabled = false;
                        rBtnSecFecNone.Enabled = false;
                        rBtnPriFecRS.Enabled = false;
                        rBtnSecFecRS.Enabled = false;
                    }

                    // The same 0x02 write to host-page address 0 comes before the writes in
                    // btnSetPriParams_Click.
                    tempArray[0] = 0x02;
                    if (writeToPIC(MEM_SOC, SoC_hostPage, 0x00, 1, tempArray) == 0)
                    {
                        errorStage = 3;
                    }
                    // Address 0x03 selects which interface the 36-byte block at 0x32 describes:
                    // 0x00 here for primary, and 0x01 below for secondary.
                    tempArray[0] = 0x00;
                    if (writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, tempArray) == 0)
                    {
                        errorStage = 4;
                    }

                    packedData = readFromPIC(MEM_SOC, SoC_hostPage, 0x04, 16);

                    // Decodes all 16 bytes, so unused trailing zero bytes remain in the text as
                    // NUL characters.
                    txtBoxHostName.Text = Encoding.UTF8.GetString(packedData);

                    /* Temperature Val "0x18:0"*/
                    packedData = readFromPIC(MEM_SOC, SoC_hostPage, 0x18, 1);
                    // The byte is treated as signed. 0x19 gives "+25 degC", 0xF6 gives "-10 degC",
                    // and 0 gives "+0 degC".
                    sbyte temp = (sbyte)packedData[0];
                    labelTempVal.Text = (temp >= 0 ? "+" : "-") + Math.Abs(temp).ToString() + " degC";

                    /* Primary Network Settings */
                    packedData = readFromPIC(MEM_SOC, SoC_hostPage, 0x32, 36);
                    // Bit 0 of status byte 0 means link up, and bit 2 then tells 25G from 10G. For
                    // example, 0x05 shows "Link up - 25G" and 0x01 shows "Link up - 10G".
                    if ((packedData[0x00] & 0x01) == 1)
                    {
                        labelPriLinkStat.ForeColor = Color.Green;
                        if ((packedData[0x00] & 0x04) != 0)
                        {
                            labelPriLinkStat.Text = "Link up - 25G";
                        }
                        else
                        {
                            labelPriLinkStat.Text = "Link up - 10G";
                        }
                    }
                    else
                    {
                        labelPriLinkStat.ForeColor = Color.Red;
                        labelPriLinkStat.Text = "Link Down";
                    }

                    txtBoxPriMACAddr.Text = packedData[0x01].ToString("X2") + ":" + packedData[0x02].ToString("X2") + ":"
                        + packedData[0x03].ToString("X2") + ":" + packedData[0x04].ToString("X2") + ":"
                        + packedData[0x05].ToString("X2") + ":" + packedData[0x06].ToString("X2");

                    txtBoxPriIPAddr.Text = packedData[0x0A].ToString() + "." + packedData[0x09].ToString() + "."
                        + packedData[0x08].ToString() + "." + packedData[0x07].ToString();

                    txtBoxPriSubnetMask.Text = packedData[0x0E].ToString() + "." + packedData[0x0D].ToString() + "."
                        + packedData[0x0C].ToString() + "." + packedData[0x0B].ToString();

                    txtBoxPriGateway.Text = packedData[0x12].ToString() + "." + packedData[0x11].ToString() + "."
                        + packedData[0x10].ToString() + "." + packedData[0x0F].ToString();

                    // Bit 0 of offset 0x1F is DHCP and bit 0 of offset 0x23 is RS FEC. Both radio
                    // buttons of each pair are set explicitly, so the UI always reflects the read
                    // value.
                    if ((packedData[0x1F] & 0x01) == 0x01)
                    {
                        rBtnPriDhcpEnable.Checked = true;
                        rBtnPriDhcpDisable.Checked = false;
                    }
                    else
                    {
                        rBtnPriDhcpEnable.Checked = false;
                        rBtnPriDhcpDisable.Checked = true;
                    }

                    if ((packedData[0x23] & 0x01) == 0x01)
                    {
                        rBtnPriFecRS.Checked = true;
                        rBtnPriFecNone.Checked = false;
                    }
                    else
                    {
                        rBtnPriFecRS.Checked = false;
                        rBtnPriFecNone.Checked = true;
                    }

                    /* Secondary Network Settings */
                    tempArray[0] = 0x01;
                    // Switches the block at 0x32 to the secondary interface. The same offsets are
                    // then decoded into the secondary controls.
                    if (writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, tempArray) == 0)
                    {
                        errorStage = 5;
                    }
                    packedData = readFromPIC(MEM_SOC, SoC_hostPage, 0x32, 36);

                    if ((packedData[0x00] & 0x01) == 1)
                    {
                        labelSecLinkStat.ForeColor = Color.Green;
                        if ((packedData[0x00] & 0x04) != 0)
                        {
                            labelSecLinkStat.Text = "Link up - 25G";
                        }
                        else
                        {
                            labelSecLinkStat.Text = "Link up - 10G";
                        }
                    }
                    else
                    {
                        labelSecLinkStat.ForeColor = Color.Red;
                        labelSecLinkStat.Text = "Link Down";
                    }

                    txtBoxSecMACAddr.Text = packedData[0x01].ToString("X2") + ":" + packedData[0x02].ToString("X2") + ":"
                        + packedData[0x03].ToString("X2") + ":" + packedData[0x04].ToString("X2") + ":"
                        + packedData[0x05].ToString("X2") + ":" + packedData[0x06].ToString("X2");

                    txtBoxSecIPAddr.Text = packedData[0x0A].ToString() + "." + packedData[0x09].ToString() + "."
                        + packedData[0x08].ToString() + "." + packedData[0x07].ToString();

                    txtBoxSecSubnetMask.Text = packedData[0x0E].ToString() + "." + packedData[0x0D].ToString() + "."
                        + packedData[0x0C].ToString() + "." + packedData[0x0B].ToString();

                    txtBoxSecGateway.Text = packedData[0x12].ToString() + "." + packedData[0x11].ToString() + "."
                        + packedData[0x10].ToString() + "." + packedData[0x0F].ToString();

                    if ((packedData[0x1F] & 0x01) == 0x01)
                    {
                        rBtnSecDhcpEnable.Checked = true;
                        rBtnSecDhcpDisable.Checked = false;
                    }
                    else
                    {
                        rBtnSecDhcpEnable.Checked = false;
                        rBtnSecDhcpDisable.Checked = true;
                    }
                    if ((packedData[0x23] & 0x01) == 0x01)
                    {
                        rBtnSecFecRS.Checked = true;
                        rBtnSecFecNone.Checked = false;
                    }
                    else
                    {
                        rBtnSecFecRS.Checked = false;
                        rBtnSecFecNone.Checked = true;
                    }

                    /* License Bit*/
                    packedData = readFromPIC(MEM_SOC, SoC_licensePage, 30, 1);
                    // One license byte from license page address 30. Bits 3, 2, 1 and 0 turn the
                    // UHD, Blackburst, FrameSync and CleanSwitch labels green when set and red
                    // when clear.
                    if ((packedData[0] & 0x08) == 0x08)
                    {
                        labelUHDlicense.ForeColor = Color.Green;
                    }
                    else
                    {
                        labelUHDlicense.ForeColor = Color.Red;
                    }
                    if ((packedData[0] & 0x04) == 0x04)
                    {
                        labelBlackburstLicense.ForeColor = Color.Green;
                    }
                    else
                    {
                        labelBlackburstLicense.ForeColor = Color.Red;
                    }
                    if ((packedData[0] & 0x02) == 0x02)
                    {
                        labelFrameSyncLicense.ForeColor = Color.Green;
                    }
                    else
                    {
                        labelFrameSyncLicense.ForeColor = Color.Red;
                    }
                    if ((packedData[0] & 0x01) == 0x01)
                    {
                        labelCleanSwitchLicense.ForeColor = Color.Green;
                    }
                    else
                    {
                        labelCleanSwitchLicense.ForeColor = Color.Red;
                    }

                    /* Maximum Temp "0x46:0" */
                    packedData = readFromPIC(MEM_SYSTEM, 0, 0x46, 1);
                    // Read from system memory page 0 rather than the SoC, and shown with the same
                    // signed formatting as the current temperature.
                    sbyte MaxTemp = (sbyte)packedData[0];
                    labelMaxTemperature.Text = (MaxTemp >= 0 ? "+" : "-") + Math.Abs(MaxTemp).ToString() + " degC";

                    /* Total Run Time*/
                    packedData = readFromPIC(MEM_SYSTEM, 0, 0x47, 4);
                    // Days are a 16-bit little-endian value in bytes 0-1, then hours and minutes.
                    // {0x2C, 0x01, 5, 30} shows "300d 5h 30m ".
                    int val = (packedData[0x01] << 8) | packedData[0x00];
                    labelTotalRunTime.Text = val.ToString("D") + "d " + packedData[0x02].ToString("D") + "h " + packedData[0x03].ToString("D") + "m ";

                    /* Changed Bits */
                    txtBoxHostNameChanged = false;

                    // Cleared after the fields are filled, so only edits made after this read
                    // count as changes in btnSetPriParams_Click.
                    txtBoxPriIPAddrChanged = false;
                    txtBoxPriSubnetMaskChanged = false;
                    txtBoxPriGatewayChanged = false;
                    rBtnPriDhcpChanged = false;
                    rBtnPriFecChanged = false;

                    txtBoxSecIPAddrChanged = false;
                    txtBoxSecSubnetMaskChanged = false;
                    txtBoxSecGatewayChanged = false;
                    rBtnSecDhcpChanged = false;
                    rBtnSecFecChanged = false;
                }
                else
                {
                    // Closes the port before the message, so the form is already disconnected when
                    // the user sees it.
                    closeCOMport();
                    MessageBox.Show("No device detected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 0;
                }
            }
            else
            {
                // Returns 0 in this case, the same as an unrecognised card.
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeCOMport();
            }
            // btnGetBC880HostParams_Click discards this value.
            return errorStage;
        }

        /// <summary>
        /// After confirmation, selects the primary interface, validates the host name and primary
        /// addresses, writes each flagged field, then commits. The commit writes 0x03 to host-page
        /// address 0 and waits in isSocReady for the SoC to answer. errorStage selects the single
        /// message shown at the end.
        /// </summary>
        private async void btnSetPriParams_Click(object sender, EventArgs e)
        {
            bool changeDetected = false;
            byte[] tempArray = new byte[2];
            // Stays 1, which shows "Connection Lost", only when the dialog returns neither Yes nor
            // No.
            int errorStage = 1;

            if (serialPort1.IsOpen)
            {
                DialogResult res = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (res == DialogResult.No)
                {
                    return;
                }
                else if (res == DialogResult.Yes)
                {
                    // The 0x02 to address 0 and the primary selection at address 0x03 are sent
                    // before validation, so they reach the device even when validation then fails.
                    // Each write is followed by a 20 ms awaited gap.
                    tempArray[0] = 0x02;
                    writeToPIC(MEM_SOC, SoC_hostPage, 0x00, 1, tempArray);
                    await Task.Delay(20);
                    tempArray[0] = 0x00;
                    writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, tempArray);
                    await Task.Delay(20);

                    /* Validateion*/
                    if (txtBoxHostName.Text.Length > 16)
                    {
                        // The checks run in order and the first failure decides the message. The
                        // length limit counts characters, and the subnet check compares against
                        // the secondary fields as they currently appear on screen.
                        errorStage = 2;
                    }
                    else if (!ValidateIPv4(txtBoxPriIPAddr.Text))
                    {
                        errorStage = 3;
                    }
                    else if (!ValidateIPv4(txtBoxPriSubnetMask.Text))
                    {
                        errorStage = 4;
                    }
                    else if (!ValidateIPv4(txtBoxPriGateway.Text))
                    {
                        errorStage = 5;
                    }
                    else if (!ValidateGatewayIP(txtBoxPriIPAddr.Text, txtBoxPriSubnetMask.Text, txtBoxPriGateway.Text))
                    {
                        errorStage = 6;
                    }
                    else if (!AreInDifferentSubnets(txtBoxPriIPAddr.Text, txtBoxPriSubnetMask.Text, txtBoxSecIPAddr.Text, txtBoxSecSubnetMask.Text))
                    {
                        errorStage = 7;
                    }
                    else
                    {
                        // ASCII-encoded and padded with NULs to exactly 16 bytes. Characters
                        // outside ASCII are encoded as '?'. The same buffer is reused below for
                        // the 4-byte address writes, and only its first four bytes are sent.
                        byte[] hostNameInBytes = Encoding.ASCII.GetBytes(txtBoxHostName.Text.PadRight(16, '\0'));
                        if (txtBoxHostNameChanged)
                        {
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x04, 16, hostNameInBytes);
                            changeDetected = true;
                        }
                        // Splits are safe to index because ValidateIPv4 has already passed for all
                        // three fields.
                        string[] ipSplit = txtBoxPriIPAddr.Text.Split('.');
                        string[] subSplit = txtBoxPriSubnetMask.Text.Split('.');
                        string[] gatSplit = txtBoxPriGateway.Text.Split('.');

                        if (txtBoxPriIPAddrChanged)
                        {
                            hostNameInBytes[0] = byte.Parse(ipSplit[3]);
                            hostNameInBytes[1] = byte.Parse(ipSplit[2]);
                            hostNameInBytes[2] = byte.Parse(ipSplit[1]);
                            hostNameInBytes[3] = byte.Parse(ipSplit[0]);
                            // DHCP (0x51) and FEC (0x55) are 0x32 plus the 0x1F and 0x23 offsets
                            // read in getHostParams. The address writes at 0x45, 0x49 and 0x4D
                            // fall at offsets 0x13, 0x17 and 0x1B of that block, not at the
                            // displayed 0x07–0x12.
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x45, 4, hostNameInBytes);
                            changeDetected = true;
                        }
                        if (txtBoxPriSubnetMaskChanged)
                        {
                            hostNameInBytes[0] = byte.Parse(subSplit[3]);
                            hostNameInBytes[1] = byte.Parse(subSplit[2]);
                            hostNameInBytes[2] = byte.Parse(subSplit[1]);
                            hostNameInBytes[3] = byte.Parse(subSplit[0]);
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x49, 4, hostNameInBytes);
                            changeDetected = true;
                        }
                        if (txtBoxPriGatewayChanged)
                        {
                            hostNameInBytes[0] = byte.Parse(gatSplit[3]);
                            hostNameInBytes[1] = byte.Parse(gatSplit[2]);
                            hostNameInBytes[2] = byte.Parse(gatSplit[1]);
                            hostNameInBytes[3] = byte.Parse(gatSplit[0]);
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x4D, 4, hostNameInBytes);
                            changeDetected = true;
                        }
                        if (rBtnPriDhcpChanged)
                        {
                            if (rBtnPriDhcpEnable.Checked)
                            {
                                tempArray[0] = 0x01;
                            }
                            else if (rBtnPriDhcpDisable.Checked)
                            {
                                tempArray[0] = 0x00;
                            }
                            // The acknowledgement from writeToPIC is not checked for any field
                            // write here; only the final commit write's result is checked.
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x51, 1, tempArray);
                            changeDetected = true;
                        }
                        if (rBtnPriFecChanged)
                        {
                            if (rBtnPriFecRS.Checked)
                            {
                                tempArray[0] = 0x01;
                            }
                            else if (rBtnPriFecNone.Checked)
                            {
                                tempArray[0] = 0x00;
                            }
                            writeToPIC(MEM_SOC, SoC_hostPage, 0x55, 1, tempArray);
                            changeDetected = true;
                        }
                        // Stage 0 leads to the commit in the switch's default case. Stage 16
                        // reports that nothing was flagged, and nothing is committed.
                        if (changeDetected)
                        {
                            errorStage = 0;
                        }
                        else
                        {
                            errorStage = 16;
                        }
                    }
                }

                // Every non-zero stage only shows a message. Stage 0 is the only value that
                // reaches the default case.
                switch (errorStage)
                {
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 2:
                        MessageBox.Show("Host Name is too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 3:
                        MessageBox.Show("Primary IP is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 4:
                        MessageBox.Show("Primary Subnet Mask is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 5:
                        MessageBox.Show("Primary Gateway IP is out of bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 6:
                        MessageBox.Show("Invalid gateway IP for the given IP and subnet mask - IP and Gateway IP must in the in the same network. Gateway IP is assigned to the router interface within the same subnet as the device it connects.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 7:
                        MessageBox.Show("Primary and Secondary Interface can not be configured to be in the same network", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 16:
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        // Writes 0x03 to host-page address 0 after a 20 ms gap. isSocReady is then
                        // called even if this write was not acknowledged, so a failure can still
                        // cost up to 45 seconds before the error shows.
                        tempArray[0] = 0x03;
                        await Task.Delay(20);
                        int result = writeToPIC(MEM_SOC, SoC_hostPage, 0x00, 1, tempArray);
                        // Blocks the UI thread while polling. Success needs both the commit
                        // acknowledgement and the SoC's ready echo.
                        bool socReady = isSocReady();
                        if (result == 0 || !socReady)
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
                closeCOMport();
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
