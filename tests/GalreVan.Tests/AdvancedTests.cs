using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class AdvancedTests
    {
        [Fact]
        public void ElevenClicksOnTheSettingsTabAddTheAdvancedPage()
        {
            Ui.Run(app =>
            {
                app.Connect();
                var tabs = app.Get<TabControl>("tabControlBC880");
                // This click comes before the settings node is selected, so it is not one of the
                // eleven; ten clicks on settings leave the page hidden and the eleventh adds it.
                app.MouseClick("ConnectionStatTxt");
                app.Select("treeNodeSettings");
                for (int i = 0; i < 10; i++)
                {
                    app.MouseClick("ConnectionStatTxt");
                }
                Assert.DoesNotContain(app.Get<TabPage>("tabPageAdvanced"), tabs.TabPages.Cast<TabPage>());
                app.MouseClick("ConnectionStatTxt");
                Assert.Contains(app.Get<TabPage>("tabPageAdvanced"), tabs.TabPages.Cast<TabPage>());
                app.Select("treeNodeAdvanced");
                // The advanced page is expected to sit at tab index 8 once it has been added.
                Assert.Equal(8, tabs.SelectedIndex);
                Assert.True(app.Get<GroupBox>("GarrizaGroupBox").Visible);
            });
        }

        [Fact]
        public void ElevenClicksOnACardNotReadyLeaveOnlyUnitInfoAndAdvanced()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Said();
                for (int i = 0; i < 11; i++)
                {
                    app.MouseClick("ConnectionStatTxt");
                }
                var tree = app.Get<TreeView>("treeViewDevice");
                Assert.True(tree.Visible);
                Assert.Equal(new[] { "Unit Info" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("Advanced Settings", tree.Nodes[1].Text);
            }, CardLine.Image("\"BN880-4CH-2T2R\"", "\"BN880-MISSING\""));
        }

        [Fact]
        public void PasswordsUnlockTheirControls()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                Assert.True(app.Get<TextBox>("txtSerialNumber").Enabled);
                Assert.True(app.Get<Button>("btnRunIntDiagnositics").Enabled);
                Assert.True(app.Get<GroupBox>("groupBoxDeviceControl").Visible);
                Assert.True(app.Get<GroupBox>("groupBoxEQCD4").Visible);
                Assert.Equal("", app.Text("txtPasswordBox"));

                // "admin" is entered with Enter rather than the unlock button; the controls it
                // leaves on or off differ from the level Unlock gives.
                app.Type("txtPasswordBox", "admin");
                app.KeyPress("txtPasswordBox", '\r');
                Assert.True(app.Get<Button>("btnBootMode").Enabled);
                Assert.False(app.Get<TextBox>("txtSerialNumber").Enabled);
                Assert.False(app.Get<GroupBox>("groupBoxDeviceControl").Visible);

                app.Type("txtPasswordBox", "guess");
                app.Click("btnPasswordUnlock");
                // A wrong password both reports an error and turns off again the boot button that
                // "admin" had enabled.
                Assert.Equal("Error: Incorrect Password - Try again", app.Said());
                Assert.False(app.Get<Button>("btnBootMode").Enabled);
            });
        }

        [Fact]
        public void SerialNumberIsWrittenAndShowsAfterRefresh()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                // Ten characters are one too many; the nine-character value below is accepted.
                app.Type("txtSerialNumber", "GV00999990");
                app.Click("btnSerialNumberSet", DialogResult.Yes);
                Assert.Equal("Error: Serial Number has to many Characters, 9 max", app.Said());
                app.Type("txtSerialNumber", "GV0099999");
                app.Click("btnSerialNumberSet", DialogResult.Yes);
                Assert.StartsWith("Sent: Write Succesfull.", app.Said());
                app.Select("treeNodeUnitInfo");
                // The card copies a nine-byte write at system page 0 address 210 into addresses 60
                // to 68, and the refreshed Unit Info label is expected to show those bytes.
                Assert.Equal("GV0099999", app.Text("labelCardSerial"));
            });
        }

        [Fact]
        public void InitStatusShowsTheStartupLogWithoutEscapeCodes()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                // Writing 01 at system address 201 makes the card send its startup log, colour
                // escape codes included, so the check below means the program removes them.
                app.Click("btnShowInitParams", DialogResult.Yes);
                Assert.Equal("Complete: Read Complete", app.Said());
                string log = app.Text("richTxtGarrizaUseCOMread");
                Assert.Contains("Card type: BN880-4CH-2T2R", log);
                Assert.Contains("INIT COMPLETE", log);
                Assert.DoesNotContain("\x1b", log);
                app.Click("btnClearTextBox");
                Assert.Equal("", app.Text("richTxtGarrizaUseCOMread"));
            });
        }

        [Fact]
        public void PrbsRunsToItsEnd()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                app.Click("btnRunIntDiagnositics", DialogResult.Yes);
                Assert.Equal("Complete: Read Complete", app.Said());
                // Writing 02 at system address 200 starts the card's PRBS lines, which end with
                // "PRBS TEST COMPLETE!".
                Assert.True(app.Card.Logged("write 01/00 @200: 02"));
                Assert.Contains("PRBS TEST COMPLETE!", app.Text("richTxtGarrizaUseCOMread"));
            });
        }

        [Fact]
        public void LogResetAndFirmwareReadReachTheCard()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                app.Click("btnDeviceLogReset", DialogResult.Yes);
                Assert.True(app.Card.Logged("write 01/00 @200: 80"));
                Assert.True(app.Card.Logged("write 01/00 @200: 81"));
                app.Click("btnGetDeviceFirmware");
                // In the card's log, x55 is a decimal length: 55 bytes read from address 0 of page
                // 7A.
                Assert.True(app.Card.Logged("read 10/7A @0 x55"));
            });
        }

        [Fact]
        public void BootModeWritesItsCommandAndDisconnects()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                app.Click("btnBootMode", DialogResult.Yes);
                Assert.Equal("Error: Device disconnected. Please load the new firmware", app.Said());
                // The card only stores this byte and sends nothing further; the disconnect is done
                // by the program itself.
                Assert.True(app.Card.Logged("write 01/00 @200: FE"));
                Assert.False(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.Equal("Connect", app.Text("btnConnect"));
            });
        }

        [Fact]
        public void EqcdRegistersAreReadAndWrittenInHex()
        {
            Ui.Run(app =>
            {
                app.Unlock();
                // The hex address 1234 is split into page 0x12 and address 0x34, which the card
                // logs as 52.
                app.Type("textBoxAddrEQCD1", "1234");
                app.Click("btnEQCD1_Get");
                // The card's answer is simply whatever its image holds at 13/12 @52.
                Assert.Equal("ABCD", app.Text("textBoxDataEQCD1"));
                app.Type("textBoxDataEQCD1", "BEEF");
                app.Click("btnEQCD1_Set");
                Assert.True(app.Card.Logged("write 13/12 @52: BE EF"));
                Assert.Equal("BEEF", app.Text("textBoxDataEQCD1"));
                app.Type("textBoxAddrEQCD4", "1234");
                app.Click("btnEQCD4_Get");
                // EQCD4 reaches device 0x16 where EQCD1 reached 0x13; an address the image never
                // set reads back as zeros, because every page starts as a fresh 256-byte array.
                Assert.True(app.Card.Logged("read 16/12 @52 x2"));
                Assert.Equal("0000", app.Text("textBoxDataEQCD4"));

                // "G" is not a hex digit, so the address is refused before anything is sent.
                app.Type("textBoxAddrEQCD2", "12G4");
                app.Click("btnEQCD2_Get");
                Assert.StartsWith("Error: Invalid value for Address.", app.Said());
                app.Type("textBoxAddrEQCD3", "1234");
                // Three hex digits are refused, while four were accepted above.
                app.Type("textBoxDataEQCD3", "BEE");
                app.Click("btnEQCD3_Set");
                Assert.StartsWith("Error: Invalid value for Data.", app.Said());
            });
        }
    }
}
