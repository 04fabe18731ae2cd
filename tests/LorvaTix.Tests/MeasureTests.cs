/*
 * Drives the main measuring window through reflection to check standards, samples, the tolerance
 * verdict, continuous runs, hand-entered standards, the REF unit, renaming and deleting, and the
 * project tree with the curve. Each test opens a window through Main, which connects the meter on
 * TestHost's one UI thread and applies a measure setting. Readings come from TestHost.SetReadings,
 * which must be written before a measure button's handler is called. Modal dialogs are answered by
 * steps registered with On before the click that opens them. Tests that change global settings put
 * them back before they finish.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using LorvaTix.Globalization;
using LorvaTix.GlossQC;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>Measure standards and samples, enter a standard, edit the lists, tree and curve.</summary>
    public class MeasureTests
    {
        [Fact]
        public void MeasureStandard_AddsNamedStandardWithTheReading()
        {
            Main(EnumMeasureType.Single, true, form =>
            {
                // The middle value of the reading line is the 60° gloss, so this standard's
                // Gloss_60 is 91.6.
                Assert.Equal(91.6f, Measure(form, Std, "52.3 91.6 96.0").Gloss_60, 1);
                var second = Measure(form, Std, "51.8 90.9 95.2");
                Assert.Equal(new[] { "Standard_1", "Standard_2" }, Data(form).Select(d => d.Name));
                // The newest standard becomes the current one, which later samples are compared
                // with.
                Assert.Same(second, form.currentStandard);
            });
        }

        [Fact]
        public void MeasureStandard_NameDialogWhenAutoNamingIsOff()
        {
            bool duplicate = false;
            Main(EnumMeasureType.Single, false, form =>
            {
                // The step is registered before the measure, because the name dialog is modal and
                // is worked by TestHost's dialog timer while the measure handler waits.
                On<FormMeasureName>(f => { Set(f, "txtName", "Board A"); Set(f, "txtRemark", "first"); TestHost.Call(f, "btnOK_Click", null, null); });
                var board = Measure(form, Std, "52.3 91.6 96.0");
                Assert.Equal("Board A", board.Name);
                Assert.Equal("first", board.Remark);
                // The same name again is flagged; cancelling the dialog gives the generated name.
                On<FormMeasureName>(f => { Set(f, "txtName", "Board A"); duplicate = Ctl<Control>(f, "labMag").Visible; TestHost.Call(f, "btnCancel_Click", null, null); });
                Assert.Equal("Standard_2", Measure(form, Std, "52.3 91.6 96.0").Name);
            });
            // The flag is captured inside the step and asserted here, in the test body, not inside
            // the step that the timer invokes.
            Assert.True(duplicate);
        }

        [Fact]
        public void Measure_ArithmeticMeanOfStandardAndSample()
        {
            Main(EnumMeasureType.ArithmeticMean, true, form =>
            {
                On<AverageMeasureForm>(f =>
                {
                    // The step runs on every timer tick while the dialog is on top, so it does
                    // nothing while the measure button is disabled.
                    if (!Ctl<Control>(f, "btnMeasure").Enabled) return;
                    // It measures until the dialog holds two results and then confirms them, so
                    // both lines of the readings file are used.
                    if (TestHost.Field<List<Glossmeter.Entitys.GlossMeasureResult>>(f, "results").Count < 2) TestHost.Call(f, "btnMeasure_Click", null, null);
                    else TestHost.Call(f, "btnOK_Click", null, null);
                });
                TestHost.SetReadings("50 90 94", "52 92 96");
                TestHost.Call(form, Std, null, null);
                var standard = Data(form).Single();
                // Each angle is the mean of the two readings: (50+52)/2 = 51, (90+92)/2 = 91,
                // (94+96)/2 = 95.
                Assert.Equal(new[] { 51f, 91f, 95f }, new[] { standard.Gloss_20, standard.Gloss_60, standard.Gloss_85 });
                TestHost.SetReadings("51.5 91.5 95.5");
                TestHost.Call(form, Smp, null, null);
                var sample = Data(form).Last();
                Assert.Equal(EnumMeasureDataType.Sample, sample.DataType);
                // The sample's 60° difference is 91.5 − 91 = 0.5.
                Assert.Equal(0.5, sample.DGloss_60.Value, 3);
            });
        }

        [Fact]
        public void MeasureSamples_DifferencesAndPassFailColours()
        {
            Main(EnumMeasureType.Single, true, form =>
            {
                Measure(form, Std, "52.3 91.6 96.0");
                var pass = Measure(form, Smp, "51.8 90.9 95.2");
                var fail = Measure(form, Smp, "12.4 45.0 70.1");
                Assert.Equal(new[] { "Sample_1", "Sample_2" }, new[] { pass.Name, fail.Name });
                // The difference is the sample minus the standard: 51.8 − 52.3 = −0.5 at 20°, and
                // 45.0 − 91.6 = −46.6 at 60°.
                Assert.Equal("-0.5", pass.DGloss_20_Text);
                Assert.Equal("-46.6", fail.DGloss_60_Text);
                var view = Ctl<GridView>(form, "gridViewSample");
                // The sample grid shows the current standard in row 0, then its samples in
                // measuring order.
                Assert.Equal(new object[] { form.currentStandard, pass, fail }, Enumerable.Range(0, view.RowCount).Select(view.GetRow));
                Assert.Equal(new[] { "PASS", "FAIL" }, new[] { pass.PGloss_85_Text, fail.PGloss_85_Text });
                // Rows 1 and 2 are the two samples; their verdict cell is coloured green for PASS
                // and red for FAIL.
                Assert.Equal(new[] { Color.Green, Color.Red }, new[] { 1, 2 }.Select(row => CellColour(form, row, "PGloss_85_Text")));
            });
        }

        [Fact]
        public void Judge_BoundsAreInclusiveAndValuesAbove100CountInWholeUnits()
        {
            TestHost.Ui(() =>
            {
                var handler = new GlossDataHandler();
                var standard = handler.ConvertToViewMeasureData(new Glossmeter.Entitys.GlossMeasureResult { Gloss_20 = 50f, Gloss_60 = 149.5f, Gloss_85 = 90f }, EnumMeasureDataType.Standard, 0, "S");
                // Every angle gets a tolerance of −1 to +1 around the standard.
                standard.ToleranceInfo.Tolerances.ForEach(t => { t.FloorValue = -1; t.CeilingValue = 1; });
                var sample = handler.ConvertToViewMeasureData(new Glossmeter.Entitys.GlossMeasureResult { Gloss_20 = 51f, Gloss_60 = 150.6f, Gloss_85 = 88.9f }, EnumMeasureDataType.Sample, 0, "A", null, standard);
                // 51 − 50 = 1 sits on the upper bound and passes; 88.9 − 90 = −1.1 is outside and
                // fails.
                Assert.Equal(new[] { "PASS", "PASS", "FAIL" }, new[] { sample.PGloss_20, sample.PGloss_60, sample.PGloss_85 });
                // The 60° difference is expected as 1, not 150.6 − 149.5 = 1.1, because readings
                // above 100 are compared in whole units.
                Assert.Equal(1f, sample.DGloss_60);
            });
        }

        [Fact]
        public void ContinuousMeasure_StopsAfterTheCountOrOnStop()
        {
            Main(EnumMeasureType.Continuous, true, form =>
            {
                Measure(form, Std, "52.3 91.6 96.0");
                // Limited to 3 measurements, with no interval between them.
                On<FormContinuousMeasure>(f => Start(f, false, 3, 0));
                TestHost.Call(form, Smp, null, null);
                // The run is over when the measure status is cleared and the list holds the
                // standard and three samples.
                TestHost.WaitFor(() => !TestHost.Field<ContinuousMeasure>(form, "Continuous_Measure").MeasureStatus && Data(form).Count == 4);
                Assert.Equal("Sample_3", Data(form).Last().Name);
                // Unlimited: goes past the count of 1; the button (now "stop") is pressed while it waits out the interval.
                On<FormContinuousMeasure>(f => Start(f, true, 1, 400));
                TestHost.Call(form, Smp, null, null);
                TestHost.WaitFor(() => Data(form).Count == 6);
                var run = TestHost.Field<ContinuousMeasure>(form, "Continuous_Measure");
                // While the run waits out its interval, ButtonStatus is set, so the next click of
                // the sample button stops the run instead of measuring.
                Assert.True(run.ButtonStatus);
                TestHost.Call(form, Smp, null, null);
                Assert.False(run.MeasureStatus);
                var paging = Ctl<PagingControlMin>(form, "pagingControlMin1");
                // The pager and the tool bar caption are updated asynchronously, so the test pumps
                // messages until the pager counts all six rows and the caption is back to its
                // measuring text.
                TestHost.WaitFor(() => paging.PageInfo.TotalCount == 6 && Ctl<DevExpress.XtraBars.BarItem>(form, "ToolMeasureSample").Caption == "测试样".ToMultiLanguage());
            });
        }

        [Fact]
        public void EnterStandardByHand_WithAnAngleLeftOut()
        {
            bool duplicate = false;
            Main(EnumMeasureType.Single, true, form =>
            {
                Measure(form, Std, "52.3 91.6 96.0");
                On<FormAddStandard>(f =>
                {
                    Set(f, "txtName", "Standard_1");
                    // Typing an existing standard's name shows the duplicate label.
                    duplicate = Ctl<Control>(f, "labMag").Visible;
                    Set(f, "txtName", "Manual");
                    Set(f, "txtRemark", "typed");
                    // Unchecking the 85° angle leaves that angle out of the standard, so it is
                    // shown as "--".
                    Ctl<CheckEdit>(f, "chk_Device_Gloss85").Checked = false;
                    Set(f, "spGloss20", "50.5");
                    Set(f, "spGloss60", "90");
                    TestHost.Call(f, "btnOK_Click", null, null);
                });
                TestHost.Call(form, "MenuSetupEnterTarget_ItemClick", null, null);
                var manual = Data(form).Last();
                // The entered standard is given index 2, after the measured Standard_1.
                Assert.Equal(new object[] { "Manual", "typed", 2, 50.5f, 90f, "--" }, new object[] { manual.Name, manual.Remark, manual.Index, manual.Gloss_20, manual.Gloss_60, manual.Gloss_85_Text });
                Assert.Same(manual, form.currentStandard);
                var sample = Measure(form, Smp, "51.8 90.9 95.2");
                // 51.8 − 50.5 = 1.3 at 20°; at 85° the standard has no value, so neither a
                // difference nor a verdict can be made.
                Assert.Equal(new[] { "1.3", "--", "--" }, new[] { sample.DGloss_20_Text, sample.DGloss_85_Text, sample.PGloss_85_Text });
                // A cell with no verdict keeps the default black colour.
                Assert.Equal(Color.Black, CellColour(form, 1, "PGloss_85_Text"));
            });
            Assert.True(duplicate);
        }

        [Fact]
        public void UnitREF_ValuesEnteredAndShownInREF_AreKeptInGU()
        {
            var device = GlobalSettings.QCDeviceSetting;
            Main(EnumMeasureType.Single, true, form =>
            {
                var setting = XGlossQC_DeviceSetting.CreateDefault();
                setting.Unit = EnumUnit.REF;
                GlobalSettings.QCDeviceSetting = setting;
                On<FormAddStandard>(f =>
                {
                    Set(f, "txtName", "Ref");
                    Set(f, "spGloss20", "4.91");
                    Set(f, "spGloss60", "10.01");
                    Set(f, "spGloss85", "61.91");
                    TestHost.Call(f, "btnOK_Click", null, null);
                });
                TestHost.Call(form, "MenuSetupEnterTarget_ItemClick", null, null);
                var standard = Data(form).Last();
                // 100 GU is the black glass's reflectance at each angle: 4.91 %, 10.01 %, 61.91 %.
                Assert.Equal(new[] { 100f, 100f, 100f }, new[] { standard.Gloss_20, standard.Gloss_60, standard.Gloss_85 }.Select(g => (float)Math.Round(g)));
                Assert.Equal(new[] { "4.91", "10.01", "61.91" }, new[] { standard.Gloss_20_Text, standard.Gloss_60_Text, standard.Gloss_85_Text });
                var sample = Measure(form, Smp, "50 90 80");
                // The sample's GU are converted for display: 50 × 4.91 / 100 = 2.455, 90 × 10.01 /
                // 100 = 9.009 and 80 × 61.91 / 100 = 49.528.
                Assert.Equal(new[] { "2.45", "9.01", "49.53" }, new[] { sample.Gloss_20_Text, sample.Gloss_60_Text, sample.Gloss_85_Text });
                // The 60° difference is 90 − 100 = −10 GU, which is −10 × 10.01 / 100 ≈ −1.00 in
                // REF.
                Assert.Equal("-1.00", sample.DGloss_60_Text);
            });
            GlobalSettings.QCDeviceSetting = device;
        }

        [Fact]
        public void RenameDeleteAndSetSampleAsStandard()
        {
            Main(EnumMeasureType.Single, true, form =>
            {
                var standard = Measure(form, Std, "52.3 91.6 96.0");
                var first = Measure(form, Smp, "51.8 90.9 95.2");
                var low = Measure(form, Smp, "12.4 45.0 70.1");
                // Both rename handlers open the same name dialog, so the step is registered again
                // before each of them.
                On<FormMeasureName>(f => { Set(f, "txtName", "Board"); Set(f, "txtRemark", "r"); TestHost.Call(f, "btnOK_Click", null, null); });
                TestHost.Call(form, "barButtonItemStandardRenameRemark_ItemClick", null, null);
                // Row 0 of the sample grid is the standard, so row 1 is the first sample.
                Select(form, "gridViewSample", 1);
                On<FormMeasureName>(f => { Set(f, "txtName", "Panel"); TestHost.Call(f, "btnOK_Click", null, null); });
                TestHost.Call(form, "barButtonItemRenameRemark_ItemClick", null, null);
                Assert.Equal(new[] { "Board", "r", "Panel" }, new[] { standard.Name, standard.Remark, first.Name });

                Select(form, "gridViewSample", 2);
                TestHost.Call(form, "ToolSetAsStandard_ItemClick", null, null);
                Assert.Same(low, form.currentStandard);
                Assert.Equal(EnumMeasureDataType.Sample, standard.DataType);
                // The former standard is now judged against the low one: 52.3 − 12.4 = 39.9 at
                // 20°, a FAIL.
                Assert.Equal(new[] { "39.9", "FAIL" }, new[] { standard.DGloss_20_Text, standard.PGloss_20 });
                // Setting a sample as the standard gives it index 1 and moves the former standard
                // to index 2.
                Assert.Equal(new[] { 1, 2 }, new[] { low.Index, standard.Index });

                Select(form, "gridViewSample", 2);
                TestHost.Call(form, "barButtonItemDeleteSample_ItemClick", null, null);
                // Row 2 is now the former standard, which is deleted as a sample.
                Assert.Equal(new[] { first, low }, Data(form));
                Measure(form, Std, "52.3 91.6 96.0");
                Select(form, "gridViewStandard", 0);
                TestHost.Call(form, "barButtonItemStandardDelete_ItemClick", null, null);
                // Deleting the standard in row 0 also takes away the sample measured against it,
                // so only the newest standard is left.
                Assert.Equal(new[] { "Standard_2" }, Data(form).Select(d => d.Name));
            });
        }

        [Fact]
        public void TreeSelectsRows_CurveShowsAnglesDifferencesAndPages()
        {
            int pageSize = GlobalSettings.ApplySetting.CurveSeriesPointCount;
            // A large page size keeps every sample on one page until the paging event below
            // changes it.
            PageSize(10);
            Main(EnumMeasureType.Single, true, form =>
            {
                var a = Measure(form, Std, "52.3 91.6 96.0");
                var samples = new[] { "51.8 90.9 95.2", "53.1 92.4 96.8", "12.4 45.0 70.1" }.Select(r => Measure(form, Smp, r)).ToList();
                var b = Measure(form, Std, "50 90 94");
                var tree = Ctl<TreeList>(form, "treeProject");
                var handler = TestHost.Field<GlossDataHandler>(form, "dataHandler");
                // GetNode finds a node by the row's Uid; clicking a sample node also makes its
                // parent the current standard.
                tree.FocusedNode = handler.GetNode(tree.Nodes, samples[1].Uid);
                TestHost.Call(form, "treeProject_RowClick", null, null);
                Assert.Same(a, form.currentStandard);
                Assert.Same(samples[1], form.currentSample);
                tree.FocusedNode = handler.GetNode(tree.Nodes, b.Uid);
                TestHost.Call(form, "treeProject_RowClick", null, null);
                Assert.Same(b, form.currentStandard);
                tree.FocusedNode = handler.GetNode(tree.Nodes, a.Uid);
                TestHost.Call(form, "treeProject_RowClick", null, null);

                var chart = Ctl<ChartControl>(form, "chartCurve");
                // The chart has one series per angle.
                Assert.Equal(3, chart.Series.Count);
                // Series 1 is the 60° series: the standard's value first, then those of its three
                // samples.
                Assert.Equal(new[] { 91.6, 90.9, 92.4, 45.0 }, chart.Series[1].Points.Select(p => p.Values[0]));
                // With the standard's own row focused the curve keeps its samples.
                Ctl<GridView>(form, "gridViewSample").FocusedRowHandle = 0;
                Ctl<ComboBoxEdit>(form, "cboChartType").SelectedIndex = 1;
                // Chart type 1 shows the samples' differences from the standard, without the
                // standard's own point: 90.9 − 91.6 = −0.7, 92.4 − 91.6 = 0.8 and 45.0 − 91.6 =
                // −46.6.
                Assert.Equal(new[] { -0.7, 0.8, -46.6 }, chart.Series[1].Points.Select(p => p.Values[0]));
                Ctl<CheckEdit>(form, "cboGloss20").Checked = false;
                // Unchecking the 20° angle removes its series.
                Assert.Equal(2, chart.Series.Count);
                // Two to a page: page 1 from the start, the last page the final two.
                foreach (int page in new[] { 1, 2 })
                {
                    TestHost.Call(form, "pagingControlMin1_PageChangedEvent", null, new PageInfoArgs(new PagingConfig { PageSize = 2, CurPageIndex = page }));
                    // Page 1 holds samples 0 and 1, and page 2 holds samples 1 and 2.
                    Assert.Equal(samples.Skip(page - 1).Take(2).Select(s => s.Name), chart.Series[0].Points.Select(p => p.Argument));
                }
                // The paging event writes the page size into the global setting.
                Assert.Equal(2, GlobalSettings.ApplySetting.CurveSeriesPointCount);
                Ctl<GridView>(form, "gridViewSample").FocusedRowHandle = 0;
                // The current standard already has three samples, so the new one is numbered 4.
                Assert.Equal("Sample_4", Measure(form, Smp, "52.3 91.6 96.0").Name);
            });
            PageSize(pageSize);
        }

        #region Helpers
        /// <summary>
        /// Names of the main window's tool bar handlers, which are called through reflection.
        /// </summary>
        const string Std = "ToolMeasureStandard_ItemClick", Smp = "ToolMeasureSample_ItemClick";
        /// <summary>
        /// The setting is read, changed and assigned back, so the change passes through the
        /// GlobalSettings setter.
        /// </summary>
        static void PageSize(int size)
        {
            var apply = GlobalSettings.ApplySetting;
            apply.CurveSeriesPointCount = size;
            GlobalSettings.ApplySetting = apply;
        }

        /// <summary>
        /// MeasureDataList holds the window's standards and samples together, in the order they
        /// were added.
        /// </summary>
        static List<ViewMeasureData> Data(FormMain form) { return TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList"); }

        /// <summary>
        /// Reads a field of a form by name through reflection.
        /// </summary>
        static T Ctl<T>(object owner, string name) { return TestHost.Field<T>(owner, name); }

        static void Set(Form dialog, string name, string text) { Ctl<Control>(dialog, name).Text = text; }

        /// <summary>Focuses and solely selects a row of a grid of the main window.</summary>
        static void Select(FormMain form, string view, int row)
        {
            var grid = Ctl<GridView>(form, view);
            // Any existing selection is cleared first, so handlers that act on the selected rows
            // see only this row.
            foreach (int r in grid.GetSelectedRows()) grid.UnselectRow(r);
            grid.FocusedRowHandle = row;
            grid.SelectRow(row);
        }

        /// <summary>The fore colour the main window gives a cell of the sample grid.</summary>
        static Color CellColour(FormMain form, int row, string field)
        {
            // The event args are built as the grid would build them, and the handler's colour is
            // read back from them.
            var e = new RowCellStyleEventArgs(row, Ctl<GridView>(form, "gridViewSample").Columns[field], new AppearanceObject());
            TestHost.Call(form, "gridViewSample_RowCellStyle", null, e);
            return e.Appearance.ForeColor;
        }

        /// <summary>
        /// The count and interval are entered, and the unlimited box is set, before the start
        /// handler reads them.
        /// </summary>
        static void Start(FormContinuousMeasure f, bool unlimited, int count, int interval)
        {
            Ctl<SpinEdit>(f, "spTotalTimes").Value = count;
            Ctl<CheckEdit>(f, "chkNumberLimit").Checked = unlimited;
            Ctl<SpinEdit>(f, "spInterval").Value = interval;
            TestHost.Call(f, "btnStartMeasure_Click", null, null);
        }

        /// <summary>Measures once with a tool bar button and waits for the new row.</summary>
        static ViewMeasureData Measure(FormMain form, string button, string reading)
        {
            // The readings must be on file before the button is pressed, because the handler may
            // take the reading at once.
            TestHost.SetReadings(reading);
            int count = Data(form).Count;
            TestHost.Call(form, button, null, null);
            // Measuring can finish asynchronously, so messages are pumped until a row is added;
            // the new row is taken to be the last one.
            TestHost.WaitFor(() => Data(form).Count > count);
            return Data(form).Last();
        }

        /// <summary>How the dialog of type T is answered during the test: step runs each time it is the top dialog.</summary>
        static void On<T>(Action<T> step) where T : Form { TestHost.On<T>(f => { step(f); return false; }); }

        /// <summary>Opens a main window with the meter connected and the given measure settings, and runs body with it.</summary>
        static void Main(EnumMeasureType type, bool autoName, Action<FormMain> body)
        {
            TestHost.Ui(() =>
            {
                // The current measure setting is kept so it can be restored in the finally block.
                var setting = GlobalSettings.QCMeasureSetting;
                FormMain form = null;
                try
                {
                    // Connect also marks both calibrations as just done, so measuring is not
                    // stopped by a calibration check.
                    TestHost.Connect();
                    // Both name formats number each name by its {index}, which gives names such as
                    // Standard_1 and Sample_2.
                    GlobalSettings.QCMeasureSetting = new XGlossQC_MeasureSetting { MeasureType = type, AutoName = autoName, TargetNameFormat = "Standard_{index}", SampleNameFormat = "Sample_{index}" };
                    form = TestHost.OpenMain();
                    body(form);
                }
                finally
                {
                    GlobalSettings.QCMeasureSetting = setting;
                    // The form stays null if Connect or OpenMain fails, so there is only a window
                    // to dispose if one was opened.
                    if (form != null) form.Dispose();
                }
            });
        }
        #endregion
    }
}
