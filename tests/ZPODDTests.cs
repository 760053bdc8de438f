/*
 * These tests drive the main form, the settings dialog and the About box in one process. They feed
 * the drive readings through a temporary device file. Each test resets the shared static state in
 * its constructor. Dispose closes the form and removes the saved registry settings. The tests run
 * one at a time because that static state is shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZPODDApp;

// The tests share Define's and Program's static state, as the program does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZPODDApp.Tests
{
    /// <summary>
    /// Runs the program's forms under Xvfb against the driver stand-in in stubs/, which reads the
    /// device file that ZPODD_DEVICE names. No test reaches a modal dialog.
    /// </summary>
    public class ZPODDTests : IDisposable
    {
        /// <summary>
        /// The reading is a set of key=value lines, one per drive property plus the message; tests
        /// rewrite single values to simulate a change.
        /// </summary>
        private const string Reading = "Port=2\nStatus=ZP Ready\nPtSupport=Supported\nDrSupport=Capable\n" +
            "TraySt=Closed\nMdSt=No Media\nMsg=Drive is idle\n";
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own device file.
        /// </summary>
        private readonly string device = Path.GetTempFileName();

        public ZPODDTests()
        {
            File.WriteAllText(this.device, Reading);
            Environment.SetEnvironmentVariable("ZPODD_DEVICE", this.device);
            // Each closed main form closes the mutex, as at the end of the program.
            Define.mutex = new Mutex();
            // Clearing the form means Dispose closes only a form that this test opened.
            Program.MainForm = null;
        }

        public void Dispose()
        {
            if (Program.MainForm != null && !Program.MainForm.IsDisposed)
                Program.MainForm.Close();
            // Passing false means no error if no settings were saved, so each test starts from the
            // defaults.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ZPODD", false);
            File.Delete(this.device);
        }

        /// <summary>
        /// Starts the main form as Main does, without its message loop.
        /// </summary>
        private static ZPODD StartForm()
        {
            Program.MainForm = new ZPODD();
            Program.MainForm.Show();
            return Program.MainForm;
        }

        private static string[] Statuses(ZPODD form)
        {
            // The odd rows hold the five states in the order drive, port support, status, media,
            // tray, read from column 1.
            return new[] { 1, 3, 5, 7, 9 }.Select(i => form.listView1.Items[i].SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ShowsTheDriveStateAndATickShowsItsChange()
        {
            ZPODD form = StartForm();
            Assert.Equal(new[] { "Capable", "Supported", "ZP Ready", "No Media", "Closed" }, Statuses(form));
            Assert.Equal("Drive is idle", form.listView2.Items[0].Text);
            Assert.Equal(2, Define.port);

            File.WriteAllText(this.device, Reading.Replace("ZP Ready", "D3 Cold").Replace("Drive is idle", "Off"));
            // Polls for at most 50 times 100 ms, about 5 s, for a timer tick to show the new
            // reading; if none comes, the asserts below fail.
            for (int i = 0; i < 50 && form.listView2.Items[0].Text != "Off"; i++)
                Thread.Sleep(100);
            Assert.Equal(new[] { "Capable", "Supported", "D3 Cold", "No Media", "Closed" }, Statuses(form));
            Assert.Equal("Off", form.listView2.Items[0].Text);
        }

        [Fact]
        public void ConsoleScreenBufferInfoHasTheNativeSize()
        {
            // COORD, COORD, WORD, SMALL_RECT, COORD: 22 bytes on the native side.
            Assert.Equal(22, Marshal.SizeOf(typeof(ZPODD).Assembly.GetType("ZPODDApp.CONSOLE_SCREEN_BUFFER_INFO")));
        }

        [Fact]
        public void LogsTheFiveRowsOfAReadingOnlyWhileLogging()
        {
            StartForm();
            // The timer is stopped so only the two explicit calls write to the log.
            Define.aTimer.Stop();
            string log = Path.GetTempFileName();
            Define.writer = new StreamWriter(log);
            Program.MakeLogFlag = true;
            Define.DisplayValue();
            Program.MakeLogFlag = false;
            // With logging off, this call writes nothing, so the log holds exactly the five lines
            // from the first call.
            Define.DisplayValue();
            Define.writer.Close();

            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            Assert.Equal(5, lines.Length);
            // Each line is a hh:mm:ss time, then the padded label, then the value, for example
            // "12:00:00          Drive State           Capable".
            Assert.Matches(@"^\d\d:\d\d:\d\d {10}Drive State {11}Capable$", lines[0]);
            Assert.EndsWith("Tray Status           Closed", lines[4]);
        }

        [Fact]
        public void SettingsOkSetsTheIntervalCancelKeepsItAndClosingSavesIt()
        {
            ZPODD form = StartForm();
            Settings settings = form.SettingsDialog;
            NumericUpDown interval = (NumericUpDown)settings.Controls["numericUpDown1"];
            settings.Show();
            interval.Value = 4000;
            ((Button)settings.Controls["cancelButton"]).PerformClick();
            settings.Hide();
            settings.Show();
            // Cancel left the interval at 1000, and reopening reloaded it from there, so the 4000
            // typed earlier is gone.
            Assert.Equal(1000, interval.Value);

            interval.Value = 2500;
            ((Button)settings.Controls["okButton"]).PerformClick();
            Assert.Equal(2500, Define.aTimer.Interval);

            form.Close();
            // The interval is reset before reading the registry, so the 2500 must come from the
            // value saved when the form closed.
            Define.INTERVAL = 1000;
            Program.ReadRegistryValue();
            Assert.Equal(2500, Define.INTERVAL);
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            // The dialog is never shown; its controls and text already exist once the constructor
            // returns.
            using (AboutBox1 about = new AboutBox1())
                Assert.Contains(about.Controls.Cast<Control>(),
                    c => c.Text.Contains(typeof(ZPODD).Assembly.GetName().Version.ToString()));
        }
    }
}
