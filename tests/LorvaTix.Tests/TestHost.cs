using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.GlossQC;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorvaTix.Tests
{
    /// <summary>
    /// One program environment for all tests: a fresh data folder, the meter stand-in on /dev/ttyS0 with a
    /// readings file, calibrations done; the main window is opened the way Program opens it.
    /// </summary>
    public static class TestHost
    {
        /// <summary>The readings file of the meter stand-in (lines "g20 g60 g85").</summary>
        public static readonly string Readings;

        /// <summary>Answer given to the next message boxes and dialogs (Yes/OK by default).</summary>
        public static DialogResult Answer = DialogResult.OK;

        private static Type driveType;
        private static Func<Form, bool> driveAct;

        private static readonly Control uiOwner;

        static TestHost()
        {
            string root = Path.Combine(Path.GetTempPath(), "lorvatix-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(root);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(root, true); } catch (IOException) { } };
            Readings = Path.Combine(root, "readings.txt");
            SetReadings("52.3 91.6 96.0", "51.8 90.9 95.2");
            Environment.SetEnvironmentVariable("LORVATIX_DATA", Path.Combine(root, "Data"));
            Environment.SetEnvironmentVariable("GLOSSMETER_PORT", "/dev/ttyS0");
            Environment.SetEnvironmentVariable("GLOSSMETER_READINGS", Readings);
            Environment.SetEnvironmentVariable("LORVATIX_FEATURE_URL", "http://127.0.0.1:1/");
            GlobalSettings.LoadSettings();
            // DbSetting finds the table classes in Application.StartupPath, the test runner's folder here:
            // the local library's table is made once as DbSetting makes it.
            new DbSetting().RefreshDatabase();
            DbSetting.Db.CodeFirst.SetStringDefaultLength(200).InitTables(typeof(TGlossData));
            DeviceConnectionHelper.InitConnect();
            var ready = new System.Threading.ManualResetEvent(false);
            Control owner = null;
            var thread = new System.Threading.Thread(() =>
            {
                owner = new Control();
                owner.CreateControl();
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            uiOwner = owner;
        }

        /// <summary>Runs a test body on the one UI thread of the tests, as the program runs on its UI thread.</summary>
        public static void Ui(Action body)
        {
            Exception error = null;
            uiOwner.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null) throw new TargetInvocationException(error.Message + Environment.NewLine + error.StackTrace, error);
        }

        /// <summary>Writes the readings the meter takes next, in order from the first.</summary>
        public static void SetReadings(params string[] lines)
        {
            File.WriteAllLines(Readings, lines);
        }

        /// <summary>Connects the meter stand-in and marks both calibrations as just done.</summary>
        public static void Connect()
        {
            if (!DeviceConnectionHelper.IsConnected)
            {
                // Open forms marshal the connect event to this thread, so it is pumped while the meter opens.
                var open = DeviceConnectionHelper.OpenConnect("/dev/ttyS0");
                WaitFor(() => open.IsCompleted);
                Assert.True(open.Result);
            }
            WaitFor(() => GlobalSettings.DeviceConnection.IsConnected);
            GlobalSettings.DeviceCalibrationInfo.ZeroCalibrationTime = DateTime.Now;
            GlobalSettings.DeviceCalibrationInfo.CalibrationTime = DateTime.Now;
        }

        /// <summary>Opens a main window as the program does (shown, so that Load runs).</summary>
        public static FormMain OpenMain()
        {
            var form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs an action that opens a modal dialog of type T and works that dialog until act returns true.</summary>
        public static void Drive<T>(Func<T, bool> act, Action run) where T : Form
        {
            driveType = typeof(T);
            driveAct = form => act((T)form);
            try { run(); WaitFor(() => driveAct == null, 10000); }
            finally { driveAct = null; }
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 8000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Reads a private field of a form (its controls and lists).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a form (its event handlers).</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Closes each modal message box or dialog that opens over another window with Answer.</summary>
        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || form is LorvaTix.BaseClass.PopupForm.ProgressForm) continue;
                var work = driveAct;
                if (work != null && driveType.IsInstanceOfType(form)) { if (work(form)) driveAct = null; continue; }
                // Mono's message box buttons carry no DialogResult: they are known by their text.
                var texts = Answer == DialogResult.OK || Answer == DialogResult.Yes ? new[] { "OK", "Yes" } : new[] { Answer.ToString() };
                var button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Answer || texts.Contains(b.Text.Replace("&", "")));
                if (button != null) button.PerformClick();
                else form.DialogResult = Answer;
            }
        }
    }
}
