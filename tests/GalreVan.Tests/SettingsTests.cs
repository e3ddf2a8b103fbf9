/*
 * Tests the reset button on the settings page. With no option ticked it refuses. Option 3 writes a
 * reset code and then a reboot write. Option 0 sends only a different write and shows a longer
 * wait message.
 */
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ApplyWritesTheResetCodeOrReboots()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Select("treeNodeSettings");
                app.Click("btnResetConfig", DialogResult.Yes);
                Assert.Equal("Error: Please select an option", app.Said());

                app.Pick("ConfigResetCheckList", 3);
                app.Click("btnResetConfig", DialogResult.Yes);
                app.WaitFor("Please wait 15 seconds for reboot");
                Assert.True(app.Card.Logged("write 10/04 @74: 03"));
                Assert.True(app.Card.Logged("write 00/00 @240: 03"));

                app.Card.ClearLog();
                app.Pick("ConfigResetCheckList", 0);
                app.Click("btnResetConfig", DialogResult.Yes);
                app.WaitFor("Please wait 15 seconds for device to reboot");
                Assert.True(app.Card.Logged("write 01/00 @200: FF"));
                // Option 0 must not send the reset-code write that option 3 did; the log was
                // cleared after that first case so the check sees only this press.
                Assert.False(app.Card.Logged("write 10/04 @74", 100));
            });
        }
    }
}
