/*
 * Checks the optical module panel shown straight after Connect, using a card image built from two
 * hex lines by CardLine.Image. Module 1 is shown first with its button disabled, and module 2's
 * button is lit LimeGreen. Clicking buttonSFP2 swaps which button is disabled and reloads every
 * label for the second module, which has receive-only channels and a negative temperature.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class OpticalTests
    {
        [Fact]
        public void EachModuleShowsItsTypePowerAndStatus()
        {
            Ui.Run(app =>
            {
                app.Connect();
                // Text read from the module can carry padding nulls and spaces, so the labels are
                // trimmed before comparing.
                Assert.Equal("GALRE OPTICS", app.Text("labelSfpManufacturer").Trim('\0', ' '));
                Assert.Equal("GV-SFP25-TR", app.Text("labelSfpManufacturerType").Trim('\0', ' '));
                Assert.Equal("Transmit", app.Text("labelSfpSigDirCh1"));
                Assert.Equal("Receive", app.Text("labelSfpSigDirCh2"));
                Assert.Equal("1310 nm", app.Text("labelSfpWavelengthCh1"));
                Assert.Equal("36 deg C", app.Text("labelSfpTemp"));
                Assert.Equal("3300 mV", app.Text("labelSfpVoltage"));
                Assert.Equal("30 mA", app.Text("labelSfpBiasCurCh1"));
                Assert.Equal("-3.0 dBm (500 µW)", app.Text("labelSfpOpticPwrCh1"));
                Assert.Equal("-4.0 dBm (400 µW)", app.Text("labelSfpOpticPwrCh2"));
                Assert.Equal("High", app.Text("labelSfpBiasCurStatCh1"));
                // A bias current rated High is drawn in orange, while an Ok optical power shows a
                // green bar.
                Assert.Equal(Color.Orange, app.Get<Label>("labelSfpBiasCurStatCh1").ForeColor);
                Assert.Equal("Ok", app.Text("labelSfpOpticPwrStatCh1"));
                Assert.Equal(Color.Green, app.Get<Panel>("barOpticPwrCh1").BackColor);
                Assert.Equal(Color.LimeGreen, app.Get<Button>("buttonSFP2").BackColor);
                Assert.False(app.Get<Button>("buttonSFP1").Enabled);

                app.Click("buttonSFP2");
                Assert.Equal("GV-SFP25-DRX", app.Text("labelSfpManufacturerType").Trim('\0', ' '));
                Assert.Equal("Receive", app.Text("labelSfpSigDirCh1"));
                Assert.Equal("1310 nm", app.Text("labelSfpWavelengthCh2"));
                Assert.Equal("-10 deg C", app.Text("labelSfpTemp"));
                Assert.Equal("-5.2 dBm (300 µW)", app.Text("labelSfpOpticPwrCh1"));
                Assert.Equal("-6.0 dBm (250 µW)", app.Text("labelSfpOpticPwrCh2"));
                // The bias status label for channel 1 is expected to be blank for the second
                // module.
                Assert.Equal("", app.Text("labelSfpBiasCurStatCh1"));
                Assert.False(app.Get<Button>("buttonSFP2").Enabled);
                Assert.True(app.Get<Button>("buttonSFP1").Enabled);
            }, CardLine.Image("12 A2 96 26", "12 A2 96 F6"));
        }
    }
}
