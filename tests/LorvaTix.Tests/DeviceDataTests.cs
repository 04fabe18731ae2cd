/*
 * Exercises the tables kept in the meter through the forms that edit them, and checks each effect
 * by reading the tables straight back from the meter with DeviceConnectionHelper's async calls.
 * Run waits on each of those calls. The tests cover the self-calibration table, the standard board
 * values, standards written to the meter from a form and from the main window's grids, and reading
 * stored standards with their samples into a form that saves them or hands them on. Most tests
 * empty the meter with ClearMeter first, so counts and indexes start from zero.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Glossmeter.Entitys;
using Glossmeter.Structs;
using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.GlossQC;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>
    /// The meter's own tables: self-calibration, standard board values, standards sent to the meter and data read from it.
    /// </summary>
    public class DeviceDataTests
    {
        #region helpers
        /// <summary>Runs a test with the meter connected.</summary>
        private static void Ui(Action body)
        {
            // Connects inside the UI wrapper, so every test body runs with the meter attached.
            TestHost.Ui(() => { TestHost.Connect(); body(); });
        }

        /// <summary>
        /// Waits through TestHost.WaitFor instead of blocking on Result directly; once the task is
        /// done, Result either returns its value or rethrows the task's fault.
        /// </summary>
        private static T Run<T>(Task<T> task)
        {
            TestHost.WaitFor(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// Reads the record count, then each record by index from 0 to count - 1, one call per
        /// record; the list order is the meter's own order.
        /// </summary>
        private static List<GlossMeasureResult> MeterSelfData()
        {
            int count = Run(DeviceConnectionHelper.GlossReadSelfDataCountAsync()).Result;
            return Enumerable.Range(0, count).Select(i => Run(DeviceConnectionHelper.GlossReadSingleSelfDataAsync(i)).Result).ToList();
        }

        private static List<GlossMeasureResult> MeterStandards()
        {
            int count = Run(DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result;
            return Enumerable.Range(0, count).Select(i => Run(DeviceConnectionHelper.GlossReadSingleStandardAsync(i)).Result).ToList();
        }

        /// <summary>
        /// Asserts that every self-data delete succeeds, then removes all standards in a single
        /// call.
        /// </summary>
        private static void ClearMeter()
        {
            int count = Run(DeviceConnectionHelper.GlossReadSelfDataCountAsync()).Result;
            for (int i = 0; i < count; i++) Assert.True(Run(DeviceConnectionHelper.GlossSendDelSelfDataAsync(i)).Success);
            Assert.True(Run(DeviceConnectionHelper.GlossSendDelAllStandardAsync()).Success);
        }

        /// <summary>A self-calibration record as the meter keeps it: standard and measured value per angle, -10 where unused.</summary>
        private static GlossMeasureResult Record(float s20, float m20, float s60 = -10, float m60 = -10, float s85 = -10, float m85 = -10)
        {
            return new GlossMeasureResult { Gloss_20 = s20, OriGloss_20 = m20, Gloss_60 = s60, OriGloss_60 = m60, Gloss_85 = s85, OriGloss_85 = m85 };
        }

        /// <summary>
        /// The grid gets a data source only after the initial read from the meter, so waiting on it
        /// means the form has loaded.
        /// </summary>
        private static FormSelCalibration OpenSelfCalibration()
        {
            var form = new FormSelCalibration();
            form.Show();
            TestHost.WaitFor(() => TestHost.Field<GridControl>(form, "gridControlSample").DataSource != null);
            return form;
        }

        /// <summary>
        /// Returns the form's current list; CallAndReadBack relies on a read-back replacing this
        /// list with a new instance.
        /// </summary>
        private static List<SelfCalibrationData> Rows(FormSelCalibration form)
        {
            return TestHost.Field<List<SelfCalibrationData>>(form, "calibrationDatas");
        }

        /// <summary>Adds an entry through the form's add dialog (angle by its place in the list: 0 = 20°, 1 = 60°).</summary>
        private static void Add(FormSelCalibration form, int angle, string standard, string measure)
        {
            TestHost.On<FormAddSelfCalibration>(d =>
            {
                TestHost.Field<ComboBoxEdit>(d, "cboAngle").SelectedIndex = angle;
                TestHost.Field<TextEdit>(d, "txtStandard").Text = standard;
                TestHost.Field<TextEdit>(d, "txtMeasure").Text = measure;
                TestHost.Call(d, "btnOK_Click", null, null);
                return true;
            });
            TestHost.Call(form, "btnAdd_Click", null, null);
        }

        /// <summary>Calls a handler that ends by reading the table back, and waits until the grid shows the new list.</summary>
        private static void CallAndReadBack(FormSelCalibration form, string handler)
        {
            // Compares by reference: it waits until the form holds a new list and the grid is
            // bound to that same list, so the read-back has finished.
            var before = Rows(form);
            TestHost.Call(form, handler, null, null);
            TestHost.WaitFor(() => Rows(form) != before && TestHost.Field<GridControl>(form, "gridControlSample").DataSource == Rows(form));
        }

        /// <summary>
        /// The form has loaded once it holds the board values it read from the meter.
        /// </summary>
        private static FormStandardValue OpenStandardValue()
        {
            var form = new FormStandardValue();
            form.Show();
            TestHost.WaitFor(() => TestHost.Field<GlossMeasureResult>(form, "originMeasureResult") != null);
            return form;
        }

        /// <summary>
        /// Clears any current selection, then selects every visible row.
        /// </summary>
        private static void SelectAll(GridView view)
        {
            foreach (int row in view.GetSelectedRows()) view.UnselectRow(row);
            for (int i = 0; i < view.RowCount; i++) view.SelectRow(i);
        }

        /// <summary>
        /// The current tolerance settings are stored as JSON in each record.
        /// </summary>
        private static TGlossData Data(string name, float g20, float g60, float g85)
        {
            return new TGlossData
            {
                Name = name, Gloss_20 = g20, Gloss_60 = g60, Gloss_85 = g85, CreateTime = DateTime.Now,
                ToleranceInfoJson = JsonConvert.SerializeObject(new ToleranceInfo { Tolerances = GlobalSettings.QCToleranceSetting.Tolerances })
            };
        }
        #endregion

        #region Self-calibration table
        [Fact]
        public void SelfCalibration_AddWarnDownloadDeleteOneAndAll_ChangeTheMeterTable()
        {
            Ui(() =>
            {
                // Starts from an empty meter, so the two downloaded records are the only ones
                // present.
                ClearMeter();
                var form = OpenSelfCalibration();
                Add(form, 0, "50", "52");
                Add(form, 0, "40", "60");
                // The measured value rises while the standard falls: the second entry is flagged, and the chart's
                // 20° curve runs from the origin through both entries.
                Assert.Equal(new[] { false, true }, Rows(form).Select(r => r.IsWarning));
                Assert.Equal(3, TestHost.Field<ChartControl>(form, "chartCurve").Series.Cast<Series>().Single().Points.Count);

                // After downloading and reading back, no row is still marked as added, and the
                // meter holds the records in entry order: standards 50 and 40, measured values 52
                // and 60.
                CallAndReadBack(form, "btnDownload_Click");
                Assert.All(Rows(form), r => Assert.False(r.IsAdd));
                Assert.Equal(new[] { 50f, 40f }, MeterSelfData().Select(m => m.Gloss_20));
                Assert.Equal(new[] { 52f, 60f }, MeterSelfData().Select(m => m.OriGloss_20));

                var view = TestHost.Field<GridView>(form, "gridViewSample");
                // Picks the flagged 40/60 row; deleting it leaves only the 50 record in the meter.
                view.SelectRow(Enumerable.Range(0, view.RowCount).First(h => ((SelfCalibrationData)view.GetRow(h)).IsWarning));
                CallAndReadBack(form, "btnDeleteSingle_Click");
                Assert.Equal(50f, MeterSelfData().Single().Gloss_20);

                // Deleting the part record beside a full one rewrites nothing: the full record's three rows are read back.
                Run(DeviceConnectionHelper.GlossSendSelfDataAsync(Record(10, 11, 20, 21, 30, 31)));
                CallAndReadBack(form, "btnRead_Click");
                view.SelectRow(Enumerable.Range(0, view.RowCount).First(h => ((SelfCalibrationData)view.GetRow(h)).StandardValue == 50));
                CallAndReadBack(form, "btnDeleteSingle_Click");
                Assert.Equal(new[] { 10f, 20f, 30f }, Rows(form).Select(r => r.StandardValue));
                Assert.Equal(10f, MeterSelfData().Single().Gloss_20);

                // Declining the warning keeps the full record listed; a delete the meter refuses closes the busy window.
                Add(form, 0, "5", "70");
                // Answering No to the warning prompt stops the download; the answer goes back to
                // OK at once so later prompts are accepted. Four rows stay: the three from the
                // full record plus the unsent entry.
                TestHost.Answer = DialogResult.No;
                TestHost.Call(form, "btnDownload_Click", null, null);
                TestHost.Answer = DialogResult.OK;
                Assert.Equal(4, Rows(form).Count);
                // With the connection closed, delete-all fails, and the test only requires that no
                // busy window stays visible.
                DeviceConnectionHelper.CloseConnect();
                TestHost.Call(form, "btnDeleteAll_Click", null, null);
                TestHost.WaitFor(() => !Application.OpenForms.OfType<LorvaTix.Popups.LoadingForm>().Any(f => f.Visible));
                TestHost.Connect();

                // Reconnected, delete-all empties both the form and the meter.
                TestHost.Call(form, "btnDeleteAll_Click", null, null);
                TestHost.WaitFor(() => Rows(form).Count == 0);
                Assert.Empty(MeterSelfData());
                form.Dispose();
            });
        }

        [Fact]
        public void SelfCalibrationDownload_FillsAFreeAngleOfAPartRecordAndLeavesAFullRecord()
        {
            Ui(() =>
            {
                ClearMeter();
                // One record with all three angles and one with only 20°, so the second has free
                // 60° and 85° slots.
                Run(DeviceConnectionHelper.GlossSendSelfDataAsync(Record(10, 11, 20, 21, 30, 31)));
                Run(DeviceConnectionHelper.GlossSendSelfDataAsync(Record(40, 41)));
                var form = OpenSelfCalibration();
                // Unused angles (-10) of the part record are not shown.
                Assert.Equal(4, Rows(form).Count);

                // Adds a 60° entry. The download puts it into the free 60° slot of the part record
                // instead of adding a third record, and 85° stays unused at -10.
                Add(form, 1, "50", "52");
                CallAndReadBack(form, "btnDownload_Click");
                var meter = MeterSelfData();
                Assert.Equal(2, meter.Count);
                Assert.Equal(new[] { 10f, 20f, 30f }, new[] { meter[0].Gloss_20, meter[0].Gloss_60, meter[0].Gloss_85 });
                Assert.Equal(new[] { 40f, 50f, -10f }, new[] { meter[1].Gloss_20, meter[1].Gloss_60, meter[1].Gloss_85 });
                Assert.Equal(52f, meter[1].OriGloss_60);
                // After the read-back the form lists all five angle entries.
                Assert.Equal(5, Rows(form).Count);
                form.Dispose();
            });
        }
        #endregion

        #region Standard board values
        [Fact]
        public void StandardValue_SendsTheCheckedAnglesAndReadsThemBack()
        {
            Ui(() =>
            {
                // Keeps the original board values, so the last step can write them back.
                GlossMeasureResult board = Run(DeviceConnectionHelper.GlossReadStandardBoardDataAsync()).Result;
                var form = OpenStandardValue();
                TestHost.Field<TextEdit>(form, "spGloss60").Text = "95.5";
                // 85° is unchecked while given a different value; the assert below shows unchecked
                // angles are not sent.
                TestHost.Field<CheckEdit>(form, "chk_Device_Gloss85").Checked = false;
                TestHost.Field<TextEdit>(form, "spGloss85").Text = "1";
                TestHost.Call(form, "btnOK_Click", null, null);
                TestHost.WaitFor(() => form.DialogResult == DialogResult.OK);
                form.Dispose();

                GlossMeasureResult sent = Run(DeviceConnectionHelper.GlossReadStandardBoardDataAsync()).Result;
                Assert.Equal(95.5f, sent.Gloss_60);
                Assert.Equal(board.Gloss_85, sent.Gloss_85);
                // Only the standard side is written: the measured 60° value stays as it was.
                Assert.Equal(board.OriGloss_60, sent.OriGloss_60);
                var again = OpenStandardValue();
                // The reopened form shows the sent value to three decimal places.
                Assert.Equal(95.5, Convert.ToDouble(TestHost.Field<TextEdit>(again, "spGloss60").EditValue), 3);
                again.Dispose();
                Run(DeviceConnectionHelper.GlossSendStandardBoardDataAsync(board));
            });
        }

        [Fact]
        public void StandardValue_NegativeValue_SendsNothing()
        {
            Ui(() =>
            {
                GlossMeasureResult board = Run(DeviceConnectionHelper.GlossReadStandardBoardDataAsync()).Result;
                var form = OpenStandardValue();
                TestHost.Field<TextEdit>(form, "spGloss60").Text = "99";
                // One negative angle blocks the whole send: the dialog result stays None and the
                // 99 at 60° never reaches the meter.
                TestHost.Field<TextEdit>(form, "spGloss20").Text = "-1";
                TestHost.Call(form, "btnOK_Click", null, null);
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.Dispose();
                Assert.Equal(board.Gloss_60, Run(DeviceConnectionHelper.GlossReadStandardBoardDataAsync()).Result.Gloss_60);
            });
        }
        #endregion

        #region Standards sent to the meter
        [Fact]
        public void NewStandardToMeter_IsStored_AndASecondOfTheSameNameIsRefused()
        {
            Ui(() =>
            {
                ClearMeter();
                // Starts from an empty meter, so the stored standard must be the only one.
                var form = new FormAddStandard(1);
                form.Show();
                TestHost.Field<TextEdit>(form, "txtName").Text = "NEW1";
                TestHost.Field<TextEdit>(form, "spGloss20").Text = "50";
                TestHost.Field<TextEdit>(form, "spGloss60").Text = "90";
                TestHost.Field<TextEdit>(form, "spGloss85").Text = "95";
                TestHost.Call(form, "btnOK_Click", null, null);
                TestHost.WaitFor(() => form.DialogResult == DialogResult.OK);
                GlossMeasureResult stored = MeterStandards().Single();
                Assert.Equal("NEW1", stored.Name);
                Assert.Equal(new[] { 50f, 90f, 95f }, new[] { stored.Gloss_20, stored.Gloss_60, stored.Gloss_85 });

                // Builds the same standard again from the form's data and sends it directly,
                // bypassing the form.
                var again = new GlossDataHandler().ConvertToStructStandard(form.StandardData);
                form.Dispose();
                ReturnResult result = Run(DeviceConnectionHelper.GlossSendNewStandardAsync(again));
                Assert.False(result.Success);
                // The meter side refuses a duplicate name, and the message is compared verbatim,
                // untranslated.
                Assert.Equal("下载失败：名称[NEW1]已重复", result.Message);
                Assert.Single(MeterStandards());
            });
        }

        [Fact]
        public void DownloadToMeter_SendsTheSelectedStandardsAndSamples()
        {
            Ui(() =>
            {
                ClearMeter();
                var main = TestHost.OpenMain();
                // Puts two standards and one sample into the main window's data.
                GlossDataHandler.GlossDataOut(new List<TGlossData> { Data("STA", 50, 90, 95), Data("STB", 51, 91, 96) }, EnumMeasureDataType.Standard);
                GlossDataHandler.GlossDataOut(new List<TGlossData> { Data("SMP", 49, 89, 94) }, EnumMeasureDataType.Sample);
                // Every standard row is selected, so the menu download sends both, in grid order.
                SelectAll(TestHost.Field<GridView>(main, "gridViewStandard"));
                TestHost.Call(main, "MenuDataDownloadTarget_ItemClick", null, null);
                TestHost.WaitFor(() => MeterStandards().Count == 2);
                Assert.Equal(new[] { "STA", "STB" }, MeterStandards().Select(s => s.Name));

                // The sample just added is the selected row of the sample grid.
                TestHost.Call(main, "barButtonItemDownloadToDevice_ItemClick", null, null);
                TestHost.WaitFor(() => MeterStandards().Count == 3);
                GlossMeasureResult sample = MeterStandards()[2];
                Assert.Equal("SMP", sample.Name);
                Assert.Equal(89f, sample.Gloss_60);
                main.Dispose();
            });
        }
        #endregion

        #region Data read from the meter
        [Fact]
        public void DeviceData_ReadsStandardsWithTheirSamples_SavesThemAndUsesThemAsStandards()
        {
            Ui(() =>
            {
                ClearMeter();
                // The name is a fixed 7-byte buffer with the ASCII text copied to its start and
                // the rest left as zero bytes.
                var name = new byte[7];
                Encoding.ASCII.GetBytes("DEV1").CopyTo(name, 0);
                Run(DeviceConnectionHelper.GlossSendNewStandardAsync(new StructGlossStandard { State = 1, Name = name, Stand20 = 50, Stand60 = 90, Stand85 = 95, Diff = 2 }));
                // Each reading is set before its measure call, so the two samples stored under the
                // standard get these values.
                TestHost.SetReadings("51.8 90.9 95.2");
                Run(DeviceConnectionHelper.GlossSendMeasureAsync());
                TestHost.SetReadings("53.1 92.4 96.8");
                Run(DeviceConnectionHelper.GlossSendMeasureAsync());
                var main = TestHost.OpenMain();
                var form = new FormDeviceData();
                form.Show();
                // Three entries are expected: the standard plus its two samples.
                TestHost.WaitFor(() => TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList").Count == 3);
                // Standards and the samples under each are numbered from 1.
                Assert.Equal(new[] { 1, 1, 2 }, TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList").Select(d => d.Index));

                // The tree holds the standard with its two samples; the grid shows the standard first, then the samples
                // with their differences to it.
                var items = TestHost.Field<List<ProjectItem>>(form, "ProjectItems");
                // The standard sits under tree node "tree_2", and its samples hang under its own
                // id.
                ProjectItem standard = items.Single(i => i.ParentId == "tree_2");
                Assert.Equal("DEV1", standard.Name);
                Assert.Equal(new[] { "S001", "S002" }, items.Where(i => i.ParentId == standard.Id).Select(i => i.Name));
                var view = TestHost.Field<GridView>(form, "gridViewSample");
                Assert.Equal(new[] { "DEV1", "S001", "S002" }, Enumerable.Range(0, view.RowCount).Select(h => ((ViewMeasureData)view.GetRow(h)).Name));
                // The difference is the sample minus the standard: S002 at 60° gives 92.4 - 90 =
                // 2.4.
                Assert.Equal(2.4, ((ViewMeasureData)view.GetRow(2)).DGloss_60.Value, 3);

                SelectAll(view);
                // Counts the local rows before saving; saving every selected row adds exactly
                // three.
                int saved = new GlossManager().Db.Queryable<TGlossData>().ToList().Count;
                TestHost.Call(form, "ToolSaveToLocal_ItemClick", null, null);
                Assert.Equal(saved + 3, new GlossManager().Db.Queryable<TGlossData>().ToList().Count);

                // All three rows go to the main window as standards, and the device-data form then
                // closes or hides.
                TestHost.Call(form, "ToolSaveToStandard_ItemClick", null, null);
                var list = TestHost.Field<List<ViewMeasureData>>(main, "MeasureDataList");
                Assert.Equal(new[] { "DEV1", "S001", "S002" }, list.Where(i => i.DataType == EnumMeasureDataType.Standard).Select(i => i.Name));
                Assert.True(form.IsDisposed || !form.Visible);
                main.Dispose();
            });
        }
        #endregion
    }
}
