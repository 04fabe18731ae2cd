/*
 * Drives the main window and its dialogs through TestHost, reaching private fields and handlers by
 * name with TestHost.Field and TestHost.Call. The tests cover start-up, connecting and
 * disconnecting the meter through the dialog and through port plug and unplug events, measuring
 * from the meter's own button, calibration prompts, and fetching feature settings. Every test
 * shares process-wide state in GlobalSettings and DeviceConnectionHelper, so each one first calls
 * TestHost.Connect and then puts back what it changes. Where an effect can lag behind the call
 * that triggers it, the test polls with TestHost.WaitFor rather than asserting at once.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Glossmeter.Entitys;
using LorvaTix.BaseClass;
using LorvaTix.BaseClass.Device;
using LorvaTix.Globalization;
using LorvaTix.GlossQC;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>Start, meter connection (dialog, plug/unplug), meter button, calibration and feature settings.</summary>
    public class ConnectionTests
    {
        /// <summary>
        /// Covers instance and static members, public and non-public, so the reflection lookups
        /// below can find private static members such as DeviceConnectionHelper's Device property
        /// and its wmiHelper field.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        #region helpers
        /// <summary>
        /// Closes the connection and blocks until GlobalSettings reports it closed, so the next
        /// step never runs against a connection that is still shutting down.
        /// </summary>
        private static void Disconnect()
        {
            DeviceConnectionHelper.CloseConnect();
            TestHost.WaitFor(() => !GlobalSettings.DeviceConnection.IsConnected);
        }

        /// <summary>
        /// Reads the shared QCMeasureSetting, changes the measure type, turns AutoName on and
        /// assigns the object back, so the change goes through the GlobalSettings setter rather
        /// than relying on the getter handing out a shared instance.
        /// </summary>
        private static void SetMode(EnumMeasureType type)
        {
            var setting = GlobalSettings.QCMeasureSetting;
            setting.MeasureType = type;
            setting.AutoName = true;
            GlobalSettings.QCMeasureSetting = setting;
        }

        /// <summary>The meter's own button: the stand-in measures the given reading and raises its click event.</summary>
        private static void Press(string reading)
        {
            // The readings are set before the marker file is written, so the press picks up these
            // values and not earlier ones; the file is empty because only its presence matters.
            TestHost.SetReadings(reading);
            File.WriteAllText(TestHost.Readings + ".press", "");
        }

        /// <summary>
        /// Searches every ToolStrip anywhere in the form's control tree for an item by name,
        /// top-level items only (searchAllChildren is false); First throws if no strip holds the
        /// name.
        /// </summary>
        private static ToolStripItem BarView(Form form, string name)
        {
            return Descendants(form).OfType<ToolStrip>().SelectMany(s => s.Items.Find(name, false)).First();
        }

        /// <summary>
        /// Recursive depth-first walk that yields each control before its own children, covering
        /// the whole tree under the parent.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        /// <summary>
        /// Reads DeviceConnectionHelper's private static Device property; the tests treat null as
        /// no device object held, which tells them a failed connect attempt has finished.
        /// </summary>
        private static object Device() { return typeof(DeviceConnectionHelper).GetProperty("Device", Any).GetValue(null); }

        /// <summary>
        /// Expected texts pass through ToMultiLanguage, so the assertions hold in whatever UI
        /// language is active.
        /// </summary>
        private static string Tr(string text) { return text.ToMultiLanguage(); }
        #endregion

        [Fact]
        public void Start_OpensMainWindowWithLibraryTreeListsCurveAndConnectedMeter()
        {
            TestHost.Ui(() =>
            {
                // Connecting before the main window opens means the window starts up already
                // showing a connected meter.
                TestHost.Connect();
                var form = TestHost.OpenMain();
                try
                {
                    Assert.True(File.Exists(Path.Combine(GlobalSettings.ApplyInfo.DataPath, "LocalLibrary.db")));
                    // Start-up must have finished, so no loading popup may still be open.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LorvaTix.Popups.LoadingForm);
                    var strips = Descendants(form).OfType<ToolStrip>().ToList();
                    Assert.Contains(strips.OfType<MenuStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()), i => i.Text == Tr("设置"));
                    // The measure-standard button is looked for on plain toolbars only; menu and
                    // status strips are excluded.
                    Assert.Contains(strips.Where(s => !(s is MenuStrip) && !(s is StatusStrip)).SelectMany(s => s.Items.Cast<ToolStripItem>()), i => i.Text == Tr("测标样"));
                    Assert.Equal(Tr("仪器已连接"), BarView(form, "StatusDeviceConnection").Text);
                    Assert.EndsWith("GM-3", BarView(form, "StatusInstrumentModel").Text);
                    var tree = TestHost.Field<TreeList>(form, "treeProject");
                    // Expects two root nodes in the project tree, with the connected model listed
                    // as the first child of the first root.
                    Assert.Equal(2, tree.Nodes.Count);
                    Assert.Equal("GM-3", tree.Nodes[0].Nodes[0].GetValue("Name"));
                    var docks = TestHost.Field<DockManager>(form, "dockManagerMain");
                    // The project information, standard data and gloss curve dock panels must all
                    // be visible when the window opens.
                    foreach (var name in new[] { "dockPanelProjectInformation", "dockPanelStandData", "dockPanelGlossCurve" })
                        Assert.Equal(DockVisibility.Visible, docks[name].Visibility);
                    // All three angle boxes (20°, 60°, 85°) start checked.
                    foreach (var box in new[] { "cboGloss20", "cboGloss60", "cboGloss85" })
                        Assert.True(TestHost.Field<DevExpress.XtraEditors.CheckEdit>(form, box).Checked);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void ConnectionDialog_ListsPortsConnectsShowsMeterInfoAndDisconnects()
        {
            TestHost.Ui(() =>
            {
                // Connects and then disconnects at once, so the main window and the dialog open in
                // the disconnected state; the finally block reconnects for the tests that follow.
                TestHost.Connect();
                Disconnect();
                var form = TestHost.OpenMain();
                var dlg = new DeviceConnctionForm();
                try
                {
                    var status = BarView(form, "StatusDeviceConnection");
                    var model = BarView(form, "StatusInstrumentModel");
                    Assert.Equal(Tr("仪器未连接"), status.Text);
                    Assert.False(model.Visible);

                    dlg.Show();
                    var frame = TestHost.Field<NavigationFrame>(dlg, "navigationFrame2");
                    // While nothing is connected, the dialog opens on the port-list page
                    // (navigationPage5).
                    Assert.Same(TestHost.Field<NavigationPage>(dlg, "navigationPage5"), frame.SelectedPage);
                    // The test holds this list reference across both refreshes, so it relies on
                    // refresh refilling the same list instance.
                    var ports = TestHost.Field<List<DeviceConnctionForm.USBDeviceInfo>>(dlg, "usbList");
                    TestHost.Call(dlg, "btn_USB_Refresh_Click", null, null);
                    var grid = TestHost.Field<GridView>(dlg, "gvUSB");

                    // a listed port without a meter: the dialog says so and stays open
                    ports.Add(new DeviceConnctionForm.USBDeviceInfo { SerialPortId = "/dev/ttyS9", SerialPortName = "/dev/ttyS9" });
                    // The row handle is taken to equal the list index, which holds while the grid
                    // is neither sorted nor filtered.
                    grid.FocusedRowHandle = ports.Count - 1;
                    TestHost.Call(dlg, "btnUSBConnect_Click", null, null);
                    // A port with no meter behind it ends with no device object, leaves
                    // GlobalSettings disconnected and keeps the dialog open.
                    TestHost.WaitFor(() => Device() == null);
                    Assert.False(GlobalSettings.DeviceConnection.IsConnected);
                    Assert.False(dlg.IsDisposed);

                    TestHost.Call(dlg, "btn_USB_Refresh_Click", null, null);
                    // After a refresh the meter's port must be listed; FindIndex returns -1 if it
                    // is not, which the next assert catches.
                    grid.FocusedRowHandle = ports.FindIndex(p => p.SerialPortId == "/dev/ttyS0");
                    Assert.True(grid.FocusedRowHandle >= 0);
                    TestHost.Call(dlg, "btnUSBConnect_Click", null, null);
                    // A successful connect closes the dialog on its own, and the status bar then
                    // shows the connected text and the model.
                    TestHost.WaitFor(() => dlg.IsDisposed);
                    Assert.Equal("/dev/ttyS0", GlobalSettings.DeviceConnection.ConnectedId);
                    Assert.Equal(Tr("仪器已连接"), status.Text);
                    Assert.True(model.Visible);
                    Assert.EndsWith("GM-3", model.Text);

                    dlg = new DeviceConnctionForm();
                    dlg.Show();
                    frame = TestHost.Field<NavigationFrame>(dlg, "navigationFrame2");
                    // Reopened while connected, the dialog starts on the info page
                    // (navigationPage3), showing the port and the model.
                    Assert.Same(TestHost.Field<NavigationPage>(dlg, "navigationPage3"), frame.SelectedPage);
                    Assert.Equal("/dev/ttyS0", TestHost.Field<Label>(dlg, "lab_USB_Name").Text);
                    Assert.Equal("GM-3", TestHost.Field<Label>(dlg, "lab_USB_Type").Text);
                    TestHost.Call(dlg, "btn_USB_Close_Click", null, null);
                    // Closing the connection returns the dialog to the port-list page and hides
                    // the model from the status bar.
                    TestHost.WaitFor(() => !GlobalSettings.DeviceConnection.IsConnected && frame.SelectedPage == TestHost.Field<NavigationPage>(dlg, "navigationPage5"));
                    Assert.Equal(Tr("仪器未连接"), status.Text);
                    Assert.False(model.Visible);
                }
                finally { dlg.Dispose(); form.Dispose(); TestHost.Connect(); }
            });
        }

        [Fact]
        public void PlugAndUnplug_ConnectAndDisconnectOnlyTheMetersPort()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // Fetches the private static port watcher instance, so its events can be raised
                // directly without real hardware changes.
                object wmi = typeof(DeviceConnectionHelper).GetField("wmiHelper", Any).GetValue(null);
                // Reads the named delegate field on the watcher and invokes it with the watcher as
                // sender and the port name, which runs every subscribed handler.
                Action<string, string> raise = (name, port) => ((Delegate)wmi.GetType().GetField(name, Any).GetValue(wmi)).DynamicInvoke(wmi, port);
                try
                {
                    // Removing a port other than the meter's leaves the connection untouched.
                    raise("SerialPortRemoved", "/dev/ttyS9");
                    Assert.True(DeviceConnectionHelper.IsConnected);
                    object held = Device();
                    // Announcing the already-connected port again must keep the very same device
                    // object, with no reconnect.
                    raise("SerialPortAdded", "/dev/ttyS0");
                    Assert.Same(held, Device());

                    // Removing the meter's port disconnects and clears the stored serial number.
                    raise("SerialPortRemoved", "/dev/ttyS0");
                    TestHost.WaitFor(() => !GlobalSettings.DeviceConnection.IsConnected);
                    Assert.True(string.IsNullOrEmpty(GlobalSettings.DeviceInfo.SerialNumber));

                    // Adding a port without a meter tries it and ends with no device held.
                    raise("SerialPortAdded", "/dev/ttyS9");
                    TestHost.WaitFor(() => Device() == null);
                    Assert.False(GlobalSettings.DeviceConnection.IsConnected);

                    // Adding the meter's port reconnects automatically to that port.
                    raise("SerialPortAdded", "/dev/ttyS0");
                    TestHost.WaitFor(() => GlobalSettings.DeviceConnection.IsConnected);
                    Assert.Equal("/dev/ttyS0", GlobalSettings.DeviceConnection.ConnectedId);
                }
                finally { TestHost.Connect(); }
            });
        }

        [Fact]
        public void MeterButton_MeasuresStandardsAndSamplesInSingleAndContinuousMode()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // Starts in single mode so each press adds exactly one entry; the finally block
                // sets single mode back.
                SetMode(EnumMeasureType.Single);
                var form = TestHost.OpenMain();
                try
                {
                    var list = TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList");
                    TestHost.SetReadings("50.0 90.0 95.0");
                    TestHost.Call(form, "ToolMeasureStandard_ItemClick", null, null);
                    // The first standard comes from the toolbar button, so the main list holds one
                    // entry before any press.
                    TestHost.WaitFor(() => list.Count == 1);

                    Press("51.0 91.0 96.0");
                    TestHost.WaitFor(() => list.Count == 2);
                    // A press after a standard was measured adds another standard; its 60° value
                    // must match the pressed 91.0 to one decimal place.
                    Assert.Equal(EnumMeasureDataType.Standard, list[1].DataType);
                    Assert.Equal(91.0f, list[1].Gloss_60, 1);

                    TestHost.SetReadings("52.0 92.0 97.0");
                    TestHost.Call(form, "ToolMeasureSample_ItemClick", null, null);
                    TestHost.WaitFor(() => list.Count == 3);
                    Press("49.0 89.0 94.0");
                    TestHost.WaitFor(() => list.Count == 4);
                    Assert.Equal(EnumMeasureDataType.Sample, list[3].DataType);
                    // The sample pressed after the sample button falls in the same group as the
                    // standard pressed earlier.
                    Assert.Equal(list[1].GroupUid, list[3].GroupUid);
                    Assert.Equal(89.0f, list[3].Gloss_60, 1);

                    SetMode(EnumMeasureType.Continuous);
                    Press("48.0 88.0 93.0");
                    TestHost.WaitFor(() => list.Count == 5);
                    Assert.Equal(EnumMeasureDataType.Sample, list[4].DataType);
                    var run = TestHost.Field<ContinuousMeasure>(form, "Continuous_Measure");
                    // In continuous mode one press adds a single sample and leaves the run
                    // stopped, with one measurement counted.
                    Assert.Equal(1, run.MeasuredTimes);
                    Assert.False(run.MeasureStatus);
                }
                finally { form.Dispose(); SetMode(EnumMeasureType.Single); }
            });
        }

        [Fact]
        public void MeterButton_InAverageModeOpensTheAverageDialogWhichTakesFurtherPresses()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                SetMode(EnumMeasureType.Single);
                var form = TestHost.OpenMain();
                try
                {
                    var list = TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList");
                    TestHost.SetReadings("50.0 90.0 95.0");
                    TestHost.Call(form, "ToolMeasureStandard_ItemClick", null, null);
                    TestHost.WaitFor(() => list.Count == 1);

                    // Average mode is switched on only after a standard exists, so the presses
                    // below measure a standard.
                    SetMode(EnumMeasureType.ArithmeticMean);
                    bool pressed = false;
                    // The trigger presses 70 at 60° and opens the average dialog. The handler
                    // presses 80 once the first result shows; the flag keeps that extra press to
                    // one however often the handler runs. With two results it clicks OK, giving
                    // (70 + 80) / 2 = 75.
                    TestHost.Drive<AverageMeasureForm>(dlg =>
                    {
                        var results = TestHost.Field<List<GlossMeasureResult>>(dlg, "results");
                        if (results.Count == 1 && !pressed) { pressed = true; Press("40.0 80.0 90.0"); }
                        if (results.Count < 2) return false;
                        TestHost.Call(dlg, "btnOK_Click", null, null);
                        return true;
                    }, () => Press("30.0 70.0 80.0"));
                    TestHost.WaitFor(() => list.Count == 2);
                    Assert.Equal(EnumMeasureDataType.Standard, list[1].DataType);
                    Assert.Equal(75.0f, list[1].Gloss_60, 1);
                }
                finally { form.Dispose(); SetMode(EnumMeasureType.Single); }
            });
        }

        [Fact]
        public void Calibration_ToolBarCalibratesAndTheDuePromptOnConnectCanBeSkipped()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                var form = TestHost.OpenMain();
                // The shared calibration info object is changed in place; the finally block resets
                // both times to now.
                var info = GlobalSettings.DeviceCalibrationInfo;
                try
                {
                    var seen = new List<string>();
                    // Describes a calibration dialog by the types it lists, joined with commas,
                    // plus "+skip" when the skip label is visible.
                    Func<FormCalibration, string> describe = dlg =>
                        string.Join(",", TestHost.Field<List<EnumCalibrationType>>(dlg, "calibrationList")) + (TestHost.Field<Label>(dlg, "lab_skip").Visible ? "+skip" : "");

                    foreach (var tool in new[] { "ToolZeroCalibration_ItemClick", "ToolWhiteCalibration_ItemClick" })
                    {
                        // Both calibration times are backdated two days, so both calibrations
                        // count as due before each toolbar run.
                        info.ZeroCalibrationTime = info.CalibrationTime = DateTime.Now.AddDays(-2);
                        TestHost.Drive<FormCalibration>(dlg => { seen.Add(describe(dlg)); TestHost.Call(dlg, "btnStart_Click", null, null); return true; },
                            () => TestHost.Call(form, tool, null, null));
                        TestHost.WaitFor(() => tool.Contains("Zero") ? !info.IsNeedZeroCalibration() : !info.IsNeedCalibration());
                        // Each toolbar run clears only its own type, and the other type stays due.
                        Assert.True(tool.Contains("Zero") ? info.IsNeedCalibration() : info.IsNeedZeroCalibration());
                    }
                    // Each toolbar dialog lists just its own type and offers no skip.
                    Assert.Equal(new[] { "ZeroCalibration", "Calibration" }, seen);

                    // both due: the prompt on connect lists both and can be skipped
                    info.ZeroCalibrationTime = info.CalibrationTime = DateTime.Now.AddDays(-2);
                    seen.Clear();
                    // Reconnecting with both calibrations due brings up one prompt that lists both
                    // and offers skip; skipping clears both needs.
                    TestHost.Drive<FormCalibration>(dlg => { seen.Add(describe(dlg)); TestHost.Call(dlg, "lab_skip_Click", null, null); return true; },
                        () => { Disconnect(); TestHost.Connect(); });
                    Assert.Equal(new[] { "ZeroCalibration,Calibration+skip" }, seen);
                    Assert.False(info.IsNeedZeroCalibration() || info.IsNeedCalibration());
                }
                finally { form.Dispose(); info.ZeroCalibrationTime = info.CalibrationTime = DateTime.Now; }
            });
        }

        [Fact]
        public void FeatureSettings_FetchedOnConnectKeptEncryptedAndLoadedAtStart()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // Binding port 0 makes the system pick a free port; the listener is stopped at
                // once and only its number is reused for the HTTP service.
                var port = new TcpListener(IPAddress.Loopback, 0);
                port.Start();
                string url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
                port.Stop();
                var service = new HttpListener();
                service.Prefixes.Add(url);
                service.Start();
                // Serves each request by parsing the body as a JSON array of queries. It answers
                // build 7 for the InstrumentSetting type and 1 for every other type, with an empty
                // JSON value. The loop ends once GetContext throws after the service is stopped or
                // closed.
                Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext ctx;
                        try { ctx = service.GetContext(); } catch { return; }
                        var queries = JArray.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                        foreach (JObject q in queries) { q["build"] = (string)q["type"] == "InstrumentSetting" ? 7 : 1; q["value"] = "{}"; }
                        var body = Encoding.UTF8.GetBytes(queries.ToString());
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                });
                var apply = GlobalSettings.ApplySetting;
                string file = Path.Combine(GlobalSettings.ApplyInfo.FeatureSettings, "1001.xml");
                string bad = Path.Combine(GlobalSettings.ApplyInfo.FeatureSettings, "bad.xml");
                try
                {
                    apply.FeatureServiceUrl = url;
                    GlobalSettings.ApplySetting = apply;
                    // The feature file is deleted first, so the one read below must come from this
                    // connect.
                    File.Delete(file);
                    Disconnect();
                    TestHost.Connect();
                    // Connecting fetches the features; the test waits for device code 1001 with
                    // the instrument-setting build of 7 served above.
                    TestHost.WaitFor(() => GlobalSettings.DeviceFeatures.ToArray().Any(f => f.DeviceCode == 1001 && f.InstrumentSettingBuild == 7));
                    string kept = File.ReadAllText(file);
                    // The saved file never holds the type name as plain text.
                    Assert.DoesNotContain("InstrumentSetting", kept);

                    // service stopped: connecting still works and the kept file stays
                    service.Stop();
                    Disconnect();
                    TestHost.Connect();
                    // With the service down, connecting still succeeds, the latest-feature lookup
                    // returns null and the saved file stays byte-for-byte the same.
                    Assert.Null(DeviceFeatureHelper.GetLatestFeature(1001));
                    Assert.Equal(kept, File.ReadAllText(file));

                    // next start: read back from the files; an unreadable file is skipped
                    File.WriteAllText(bad, "not a feature file");
                    // Emptying the list and calling InitFeatureFiles imitates a fresh start; the
                    // unreadable file is skipped and exactly one entry for 1001 is rebuilt, with
                    // both builds as served.
                    GlobalSettings.DeviceFeatures = new List<Feature>();
                    DeviceFeatureHelper.InitFeatureFiles();
                    var feature = GlobalSettings.DeviceFeatures.Single(f => f.DeviceCode == 1001);
                    Assert.Equal(7, feature.InstrumentSettingBuild);
                    Assert.Equal(1, feature.CustomSettingBuild);
                }
                finally
                {
                    // Closing the service also ends the serving loop; the feature URL is cleared
                    // so later connects make no fetch.
                    service.Close();
                    File.Delete(bad);
                    apply.FeatureServiceUrl = null;
                    GlobalSettings.ApplySetting = apply;
                }
            });
        }
    }
}
