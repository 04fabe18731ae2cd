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

        private static readonly System.Collections.Generic.Dictionary<Type, Func<Form, bool>> steps = new System.Collections.Generic.Dictionary<Type, Func<Form, bool>>();
        private static bool posted;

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
                var timer = new Timer { Interval = 50 };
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
                finally { steps.Clear(); Answer = DialogResult.OK; }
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

        /// <summary>Works each dialog of type T (whenever it is the top dialog) with step, instead of answering it, until step returns true.</summary>
        public static void On<T>(Func<T, bool> step) where T : Form
        {
            steps[typeof(T)] = form => step((T)form);
        }

        /// <summary>As On&lt;T&gt;, for a framework dialog whose type the tests cannot name (message box, file dialog).</summary>
        public static void On(string typeName, Func<Form, bool> step)
        {
            steps[typeof(Form).Assembly.GetType(typeName)] = step;
        }

        /// <summary>Runs an action that opens a modal dialog of type T and works that dialog until act returns true.</summary>
        public static void Drive<T>(Func<T, bool> act, Action run) where T : Form
        {
            On(act);
            try { run(); WaitFor(() => !steps.ContainsKey(typeof(T)), 10000); }
            finally { steps.Remove(typeof(T)); }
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

        /// <summary>Works or answers (with Answer) the top modal message box or dialog; progress dialogs finish by themselves.</summary>
        private static void AnswerDialogs()
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !(f is LorvaTix.BaseClass.PopupForm.ProgressForm));
            if (form == null || posted) return;
            posted = true;
            // Posted, so that a dialog or message box that the answer opens is answered by later ticks.
            form.BeginInvoke(new Action(() =>
            {
                posted = false;
                if (!form.Visible) return;
                Func<Form, bool> step;
                if (steps.TryGetValue(form.GetType(), out step))
                {
                    if (step(form)) steps.Remove(form.GetType());
                    return;
                }
                // Mono's message box buttons are known by their text first (its No button carries Cancel).
                var texts = Answer == DialogResult.OK || Answer == DialogResult.Yes ? new[] { "OK", "Yes" } : new[] { Answer.ToString() };
                var button = form.Controls.OfType<Button>().FirstOrDefault(b => texts.Contains(b.Text.Replace("&", ""))) ?? form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Answer);
                if (button != null) button.PerformClick();
                else form.DialogResult = Answer;
            }));
        }
    }
}
