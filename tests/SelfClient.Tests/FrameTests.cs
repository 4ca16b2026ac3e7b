/*
 * Three tests drive the main check-in window through Kiosk: one for startup, one for the on-screen
 * keypad and one for exit. Startup is expected to show the hospital name from the shared static
 * settings and to add an autostart entry under the current user's Run key. The keypad labels edit
 * the card-number box at its caret. The exit test runs a real message loop, with timers that click
 * the exit label and close the window if the click does nothing.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NORTATRO.PELDEZA.Util;
using Xunit;

namespace SelfClient.Tests
{
    /// <summary>
    /// Start, keypad and exit of the main window.
    /// </summary>
    public class FrameTests
    {
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        [Fact]
        public void StartShowsTheConfiguredHospitalAndRegistersTheKiosk()
        {
            // Reads SelfClient.exe's config from beside the test assembly, so the first assertion
            // checks that the static settings came from its HospitalName.
            var config = ConfigurationManager.OpenExeConfiguration(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SelfClient.exe"));
            Assert.Equal(config.AppSettings.Settings["HospitalName"].Value, GlobalVariables.Self.HospitalName);
            string path = Application.StartupPath;
            // The value name is the startup folder's last segment: C:\kiosk\bin gives "bin".
            string name = path.Substring(path.LastIndexOf("\\") + 1);
            // Removes any earlier entry first, and does not throw if none exists, so the later
            // assertion proves that opening the window wrote it.
            Registry.CurrentUser.CreateSubKey(RunKey).DeleteValue(name, false);
            string configured = GlobalVariables.Self.HospitalName;
            // Set before Open so the window shows this name, and restored in finally so later
            // tests see the configured one.
            GlobalVariables.Self.HospitalName = "测试医院体检中心";
            try
            {
                using (var form = Kiosk.Open())
                {
                    Assert.Equal("测试医院体检中心", form.txtHbName.Text);
                    Assert.Equal(path + @"\SelfClient.exe", Registry.CurrentUser.OpenSubKey(RunKey).GetValue(name));
                }
            }
            finally
            {
                GlobalVariables.Self.HospitalName = configured;
            }
        }

        [Fact]
        public void KeypadInsertsAtTheCaretAndDeletesBeforeIt()
        {
            using (var form = Kiosk.Open())
            {
                // With the caret at the end after each tap, tapping 0 to 9 in order should append
                // them.
                foreach (Label digit in new[] { form.Butt0, form.Butt1, form.Butt2, form.Butt3, form.Butt4, form.Butt5, form.Butt6, form.Butt7, form.Butt8, form.Butt9 })
                {
                    Kiosk.Click(digit);
                }
                Assert.Equal("0123456789", form.txtCardNo.Text);

                form.txtCardNo.Text = "123";
                // The caret sits after "1", so label8 is expected to insert "TJ" there and move
                // the caret past it: 1 + 2 = 3.
                form.txtCardNo.SelectionStart = 1;
                Kiosk.Click(form.label8);
                Assert.Equal("1TJ23", form.txtCardNo.Text);
                Assert.Equal(3, form.txtCardNo.SelectionStart);
                Kiosk.Click(form.label3);
                Assert.Equal("1TJX23", form.txtCardNo.Text);

                // Del removes the character before the caret, the X at index 3, and leaves the
                // caret at 3.
                Kiosk.Click(form.Del);
                Assert.Equal("1TJ23", form.txtCardNo.Text);
                Assert.Equal(3, form.txtCardNo.SelectionStart);
                // With nothing before the caret, Del is expected to leave the text unchanged.
                form.txtCardNo.SelectionStart = 0;
                Kiosk.Click(form.Del);
                Assert.Equal("1TJ23", form.txtCardNo.Text);
            }
        }

        [Fact]
        public void TheTopRightAreaEndsTheProgram()
        {
            // No using block, since the window is run and closed by Application.Run.
            var form = Kiosk.Open();
            bool forced = false;
            // Windows Forms timers tick on the UI thread only once Application.Run is pumping, so
            // the exit click arrives 300 ms into the loop.
            var click = new Timer { Interval = 300 };
            click.Tick += (s, e) => { click.Stop(); Kiosk.Click(form.label4); };
            // If the click did not end the loop, this closes the window after 10 s so the test
            // cannot hang, and sets forced so the assertion fails.
            var giveUp = new Timer { Interval = 10000 };
            giveUp.Tick += (s, e) => { giveUp.Stop(); forced = true; form.Close(); };
            click.Start();
            giveUp.Start();
            Application.Run(form);
            giveUp.Stop();
            Assert.False(forced);
            Assert.Empty(Application.OpenForms.OfType<Form>());
        }
    }
}
