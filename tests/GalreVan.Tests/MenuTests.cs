/*
 * Exercises the main window's menus and its timer through the App helper handed to each test body.
 * The first test checks that the File and Help panels expand one at a time, and that btnAbout2 and
 * btnAbout both open the About dialog. The second connects and pumps the app, then closes
 * serialPort1 and pumps again, so the next timer pass must report the loss and hide the device
 * tree.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class MenuTests
    {
        [Fact]
        public void MenusOpenOneAtATimeAndAboutOpensItsDialog()
        {
            Ui.Run(app =>
            {
                app.Click("btnFile");
                Assert.Equal(44, app.Get<Panel>("fileTabPanel").Height);
                app.Click("btnHelp");
                Assert.Equal(44, app.Get<Panel>("aboutTabPanel").Height);
                // Opening Help must shrink File back to its closed height of 22, so at most one
                // menu panel is open at once.
                Assert.Equal(22, app.Get<Panel>("fileTabPanel").Height);
                app.Click("btnAbout2");
                Assert.Equal(22, app.Get<Panel>("aboutTabPanel").Height);
                Form about = Application.OpenForms.Cast<Form>().Single(f => f is About);
                Assert.Contains("GalreVan", about.Text);
                ((Button)about.Controls["btnAboutOk"]).PerformClick();
                app.Pump(100);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is About);
                app.Click("btnAbout");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is About);
            });
        }

        [Fact]
        public void TimerKeepsTheClockAndNoticesALostPort()
        {
            Ui.Run(app =>
            {
                app.Connect();
                app.Pump(1100);
                Assert.Matches(new Regex(@"^\d\d-\d\d-\d{4}, \d\d:\d\d:\d\d$"), app.Text("labelDate"));
                app.Get<System.IO.Ports.SerialPort>("serialPort1").Close();
                app.Pump(1100);
                Assert.Equal("Connection Lost: COM port connection disconnected", app.Said());
                Assert.False(app.Get<TreeView>("treeViewDevice").Visible);
            });
        }
    }
}
