/*
 * Drives the main window, its dialogs and the file reader through TestHost. TestHost reaches
 * private members by reflection, answers message boxes with TestHost.Answer and handles modal
 * windows with TestHost.Drive. Most tests start from MainWithData, which loads one standard and
 * two samples through GlossDataHandler.GlossDataOut. Each test then checks a file round-trip,
 * reading the older binary .hpg layout, the print report, the settings dialog or the local
 * library. Settings are global, so the tests that change them put the defaults or the saved object
 * back in finally blocks.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DocumentFormat.OpenXml.Packaging;
using LorvaTix.BaseClass.PopupForm;
using LorvaTix.Gloss.DbManage;
using LorvaTix.Globalization;
using LorvaTix.GlossQC;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.GlossQC.LocalLibrary;
using LorvaTix.GlossQC.Report;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using LorvaTix.Tools;
using LorvaTix.UserControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>File new/open/save/exit, print preview, settings, local library.</summary>
    public class FileAndSettingTests
    {
        /// <summary>
        /// Base Unix-seconds time written into the older binary file. Sample i is stamped Time + i,
        /// so S7 must come back as ConvertIntDateTime(Time + 7).
        /// </summary>
        private const uint Time = 1700000000;

        #region Files
        [Fact]
        public void FileSaveNewOpenSaveAsAndExit_KeepTheData()
        {
            TestHost.Ui(() =>
            {
                // Both files sit in a new temp directory and share a base name. Only the extension
                // differs, and that extension decides the format FileSave writes.
                string hpg = Path.Combine(TempDir(), "a.hpg"), xlsx = Path.ChangeExtension(hpg, ".xlsx");
                // With a tolerance of ±0.3, S1 (+0.5) and S2 (+1.5) both fall outside it on 20°.
                FormMain form = MainWithData("F", 0.3f);
                SetFilePath(form, hpg);
                TestHost.Call(form, "FileSave", false, false);
                // The saved .hpg is text. Its first line is read further down as an encrypted JSON
                // array of the rows, and its second line must hold "1".
                Assert.Equal("1", File.ReadAllLines(hpg)[1]);

                // No at the save prompt throws the data away and clears FilePath.
                Answering(DialogResult.No, () => TestHost.Call(form, "FileNew"));
                Assert.Empty(Rows(form));
                Assert.Equal("", TestHost.Field<string>(form, "FilePath"));

                // Reading the file back gives the standard and both samples in their saved order.
                TestHost.Call(form, "ImportDataHpg", hpg);
                Assert.Equal(new[] { "FStd", "FS1", "FS2" }, Rows(form).Select(i => i.Name));
                // S1 is 0.5 off: FAIL under the ±0.3 kept in the file (the default ±1 would pass).
                Assert.Equal("FAIL", Rows(form)[1].PGloss_20);

                // New: Yes, then cancelling the save dialog keeps the data. Open: Cancel at the save prompt opens nothing.
                TestHost.On("System.Windows.Forms.CommonDialog+DialogForm", f => FileDialog(f, null));
                // Yes asks to save first, but the file dialog is cancelled, so FileNew stops and
                // all three rows stay.
                Answering(DialogResult.Yes, () => TestHost.Call(form, "FileNew"));
                Assert.Equal(3, Rows(form).Count);
                TestHost.On("System.Windows.Forms.CommonDialog+DialogForm", f => FileDialog(f, hpg));
                // Cancel at the save prompt stops Open before its file dialog, so the dialog
                // handler never runs and FilePath stays empty.
                Answering(DialogResult.Cancel, () => TestHost.Call(form, "ToolOpen_ItemClick", null, null));
                Assert.Equal("", TestHost.Field<string>(form, "FilePath"));

                SetFilePath(form, xlsx);
                TestHost.Call(form, "FileSave", false, false);
                using (var doc = SpreadsheetDocument.Open(xlsx, false))
                {
                    // A row's InnerText joins its cell texts. Four rows are a header plus the
                    // three data rows, and the last one begins with the standard's name followed
                    // by S2's.
                    var rows = doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>().Select(r => r.InnerText).ToList();
                    Assert.Equal(4, rows.Count);
                    Assert.StartsWith("FStdFS2", rows[3]);
                }

                // Exit: No keeps the window; Yes saves to the file path set.
                SetFilePath(form, hpg);
                // The file is deleted so the Exists check proves that answering No wrote nothing.
                File.Delete(hpg);
                Answering(DialogResult.No, form.Close);
                Assert.False(form.IsDisposed);
                Assert.False(File.Exists(hpg));
                // Yes saves to FilePath and then lets the window close.
                Answering(DialogResult.Yes, form.Close);
                Assert.True(form.IsDisposed);
                // The first line decrypts from Base64 to a JSON array with one entry per row.
                Assert.Equal(3, JArray.Parse(EncryptHelper.Base64Decrypt(File.ReadAllLines(hpg)[0])).Count);
            });
        }

        [Fact]
        public void OpenHpgFile_ReadsTheOlderBinaryFormatAndRejectsDamagedFiles()
        {
            TestHost.Ui(() =>
            {
                string file = Path.Combine(TempDir(), "old.hpg");
                File.WriteAllBytes(file, OlderHpg());
                List<MeasureData> list;
                // Read while the file is held open for reading elsewhere.
                using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    Assert.Null(new GlossDataHandler().OpenHpgFile(file, out list));

                // Nine entries: STD-A, its seven samples, then STD-B, which has no samples.
                Assert.Equal(new[] { "STD-A", "S1", "S2", "S3", "S4", "S5", "S6", "S7", "STD-B" }, list.Select(i => i.Name));
                MeasureData a = list[0], b = list[8];
                Assert.Equal(EnumMeasureDataType.Standard, b.DataType);
                Assert.Equal(new[] { 10f, 20f, 30f }, new[] { b.Gloss_20, b.Gloss_60, b.Gloss_85 });
                // Each sample takes its standard's GroupUid, and each standard gets its own.
                Assert.NotEqual(a.GroupUid, b.GroupUid);
                Assert.All(list.Skip(1).Take(7), s => Assert.Equal(a.GroupUid, s.GroupUid));
                // The last sample, S7, was written as 60 + 7 on 20°.
                Assert.Equal(67f, list[7].Gloss_20);
                Assert.Equal(StringTool.ConvertIntDateTime(Time + 7), list[7].CreateTime);
                // The single tolerance of 1.5 in the file becomes a floor of -1.5 and a ceiling of
                // 1.5 on every angle.
                Assert.All(a.ToleranceInfo.Tolerances, t => Assert.Equal(new[] { -1.5f, 1.5f }, new[] { t.FloorValue, t.CeilingValue }));

                byte[] good = OlderHpg();
                byte[] version = (byte[])good.Clone();
                // Overwrites the first two header bytes, so the version reads "v7.0" instead of
                // "V8.0".
                Encoding.ASCII.GetBytes("v7").CopyTo(version, 0);
                // The good file is 256 + 512 + 256 = 1024 bytes. Cutting it to 512 leaves the head
                // plus half of STD-A's block, while the standard still announces 7 samples.
                var cases = new[]
                {
                    good.Take(1000).ToArray(),              // not whole 256-byte blocks
                    good.Take(512).ToArray(),               // the samples run past the end
                    version,                                // unknown version
                    Encoding.ASCII.GetBytes("@@@\r\n1")     // JSON form that is not Base64
                };
                foreach (byte[] bytes in cases)
                {
                    File.WriteAllBytes(file, bytes);
                    // Every damaged form gives the same localized error text.
                    Assert.Equal("文件错误".ToMultiLanguage(), new GlossDataHandler().OpenHpgFile(file, out list));
                }
            });
        }
        #endregion

        #region Print preview
        [Fact]
        public void Print_PreviewsTheReportWithPrintSettingsColumnsAndCurveOnlyWhenAsked()
        {
            TestHost.Ui(() =>
            {
                // The global print setting is kept and put back in finally, because the report
                // reads it.
                XGlossQC_PrintSetting saved = GlobalSettings.QCPrintSetting;
                try
                {
                    // An empty Operator must leave the operator line out of the report header.
                    GlobalSettings.QCPrintSetting = new XGlossQC_PrintSetting { ReportTitle = "T1", CorporateName = "ACME", Operator = "" };
                    FormMain form = MainWithData("R", 1f);
                    // The grid's row list is captured before the form is disposed, so the reports
                    // below can be built from it directly.
                    var rows = (List<ViewMeasureData>)TestHost.Field<GridView>(form, "gridViewSample").DataSource;
                    int pages = 0;
                    // The preview window shows each page as a PictureBox in a FlowLayoutPanel. The
                    // handler counts them and closes the window with OK.
                    Modal<Form>(() => TestHost.Call(form, "ToolPrint_ItemClick", null, null), f =>
                    {
                        pages = f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>().Count();
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    Assert.Equal(1, pages);
                    form.Dispose();
                    // The second argument turns the curve picture on or off. With true the header
                    // holds exactly one XRPictureBox, and with false it holds none.
                    var report = new XtraReportAllTest(rows, true);
                    var header = report.Bands.OfType<ReportHeaderBand>().Single().Controls;
                    var texts = header.Select(c => c.Text ?? "").ToList();
                    Assert.Contains("T1", texts);
                    Assert.Contains("公司名称".ToMultiLanguage() + ": ACME", texts);
                    Assert.DoesNotContain(texts, t => t.StartsWith("操作员".ToMultiLanguage()));
                    Assert.Single(header.OfType<XRPictureBox>());
                    Assert.Empty(new XtraReportAllTest(rows, false).Bands.OfType<ReportHeaderBand>().Single().Controls.OfType<XRPictureBox>());

                    var table = report.Bands.OfType<DetailBand>().Single().Controls.OfType<XRTable>().Single();
                    var columns = GlobalSettings.QCDeviceSetting.PrintColumns.OrderBy(c => c.SortIndex).ToList();
                    // One header row plus one row per data row, with columns in PrintColumns order
                    // by SortIndex.
                    Assert.Equal(rows.Count + 1, table.Rows.Count);
                    Assert.Equal(columns.Select(c => c.Caption), table.Rows[0].Cells.Select(c => c.Text));
                    // Row 3 is S2 (header, Std, S1, S2). At +1.5 against ±1 it is judged FAIL and
                    // shown in red.
                    XRTableCell judged = table.Rows[3].Cells[columns.FindIndex(c => c.Code == "PGloss_20_Text")];
                    Assert.Equal("FAIL", judged.Text);
                    Assert.Equal(Color.Red.ToArgb(), judged.ForeColor.ToArgb());
                }
                finally { GlobalSettings.QCPrintSetting = saved; }
            });
        }
        #endregion

        #region Settings
        [Fact]
        public void Settings_ApplyToTheMainWindowAndAreKeptAcrossAReload()
        {
            TestHost.Ui(() =>
            {
                // Under ±1, S1 on 60° is 90.5 against 90, so +0.5 passes before the change.
                FormMain form = MainWithData("G", 1f);
                try
                {
                    Assert.Equal("PASS", Rows(form)[1].PGloss_60);
                    // The handler fills the settings page opened by ShowSetUp(2) and confirms it.
                    Modal<FormSetting>(() => TestHost.Call(form, "ShowSetUp", 2), setting =>
                    {
                        // Unchecking 20° must drop the Gloss_20_Text column from the main grid.
                        TestHost.Field<CheckEdit>(setting, "chk_Device_Gloss20").Checked = false;
                        TestHost.Field<RadioButton>(setting, "rdoREF").Checked = true;
                        TestHost.Field<RadioButton>(setting, "rdoAverage").Checked = true;
                        TestHost.Field<TextEdit>(setting, "txtStandardFormat").Text = "Ref";
                        TestHost.Field<CheckEdit>(setting, "chkStandardDate").Checked = true;
                        TestHost.Field<SpinEdit>(setting, "spCeiling60").Value = 0.2m;
                        TestHost.Field<TextEdit>(setting, "txtCorporateName").Text = "ACME";
                        TestHost.Field<CheckEdit>(setting, "chkTestTime").Checked = false;
                        // Yes re-judges the existing rows, so S1's +0.5 on 60° now exceeds the new
                        // ceiling of 0.2 and fails.
                        TestHost.Answer = DialogResult.Yes;   // "apply the tolerances to existing data?"
                        TestHost.Call(setting, "btnComfirm_Click", null, null);
                        return true;
                    });
                    Assert.Equal("FAIL", Rows(form)[1].PGloss_60);
                    var columns = TestHost.Field<GridView>(form, "gridViewSample").Columns.Select(c => c.FieldName).ToList();
                    Assert.DoesNotContain("Gloss_20_Text", columns);

                    // Reloading from storage proves the choices were written out and not only
                    // applied in memory.
                    GlobalSettings.LoadSettings();
                    Assert.Equal("Angle_60 Angle_85", string.Join(" ", GlobalSettings.QCDeviceSetting.MeasureAngles));
                    Assert.Equal(EnumUnit.REF, GlobalSettings.QCDeviceSetting.Unit);
                    Assert.DoesNotContain(GlobalSettings.QCDeviceSetting.PrintColumns, c => c.Code == "TestTime");
                    Assert.Equal(EnumMeasureType.ArithmeticMean, GlobalSettings.QCMeasureSetting.MeasureType);
                    // The text "Ref" with the date option checked becomes the format
                    // "Ref_{index}_{date}".
                    Assert.Equal("Ref_{index}_{date}", GlobalSettings.QCMeasureSetting.TargetNameFormat);
                    Assert.Equal(0.2f, GlobalSettings.QCToleranceSetting.Tolerances.Single(t => t.MeasureAngle == EnumMeasureAngle.Angle_60).CeilingValue);
                    Assert.Equal("ACME", GlobalSettings.QCPrintSetting.CorporateName);
                }
                finally { form.Dispose(); RestoreSettings(); }
            });
        }

        [Fact]
        public void Settings_KeepOneAngleAndLeaveTolerancesUnlessTheirPageWasShown()
        {
            TestHost.Ui(() =>
            {
                // The tolerance setting is serialized first so it can be compared in full after
                // confirming.
                string before = JsonConvert.SerializeObject(GlobalSettings.QCToleranceSetting);
                bool? applied = null;
                // Unlike ShowSetUp(2) above, this opens the form with 1. The callback's argument
                // is recorded and must come back false.
                var setting = new FormSetting(1, b => applied = b);
                setting.Show();
                try
                {
                    // Unchecking all three angles one by one leaves the last one checked, so at
                    // least one angle is kept.
                    foreach (string name in new[] { "chk_Device_Gloss20", "chk_Device_Gloss60", "chk_Device_Gloss85" })
                        TestHost.Field<CheckEdit>(setting, name).Checked = false;
                    Assert.True(TestHost.Field<CheckEdit>(setting, "chk_Device_Gloss85").Checked);
                    // This ceiling change must not reach the saved tolerances.
                    TestHost.Field<SpinEdit>(setting, "spCeiling60").Value = 5m;
                    TestHost.Call(setting, "btnComfirm_Click", null, null);
                    Assert.False(applied.Value);
                    Assert.Equal(before, JsonConvert.SerializeObject(GlobalSettings.QCToleranceSetting));
                    Assert.Equal("Angle_85", string.Join(" ", GlobalSettings.QCDeviceSetting.MeasureAngles));
                }
                finally
                {
                    // Confirming may already have disposed the form.
                    if (!setting.IsDisposed) setting.Dispose();
                    RestoreSettings();
                }
            });
        }
        #endregion

        #region Local library
        [Fact]
        public void LocalLibrary_SavesFromTheMainWindowPagesFiltersAndSendsRows()
        {
            TestHost.Ui(() =>
            {
                // A random prefix keeps the name filter from matching rows saved by earlier runs.
                string p = "L" + Guid.NewGuid().ToString("N").Substring(0, 6);
                FormMain form = MainWithData(p, 1f);
                TestHost.Call(form, "barButtonItemStandardSaveToLocal_ItemClick", null, null);
                GridView samples = TestHost.Field<GridView>(form, "gridViewSample");
                // Only rows 1 and 2 (S1 and S2) are selected, so the library holds exactly three
                // rows with this prefix.
                samples.ClearSelection();
                samples.SelectRow(1);
                samples.SelectRow(2);
                TestHost.Call(form, "barButtonItemSaveSampleToLocal_ItemClick", null, null);
                // A row without its own tolerance after one with it is stored without one.
                var manager = new GlossManager();
                // The first row has a ToleranceInfo and the second has none. Reading "Other" back
                // shows that the second is stored with a null tolerance.
                Assert.True(manager.Add(new List<MeasureData> { new MeasureData { Name = "Tolerated", CreateTime = DateTime.Now, ToleranceInfo = new ToleranceInfo() }, new MeasureData { Name = "Other", CreateTime = DateTime.Now } }));
                int total = 0;
                var other = manager.Db.Queryable<TGlossData>().Where(new List<SqlSugar.IConditionalModel> { new SqlSugar.ConditionalModel { FieldName = "Name", FieldValue = "Other", ConditionalType = SqlSugar.ConditionalType.Equal } }).ToPageList(1, 1, ref total);
                Assert.Null(other.Single().ToleranceInfoJson);
                // The main window is emptied so the library import below starts with no standard.
                Answering(DialogResult.No, () => TestHost.Call(form, "FileNew"));

                Library(form, p, (lib, grid) =>
                {
                    var paging = TestHost.Field<PagingControl>(lib, "pagingControl");
                    Assert.Equal(3, grid.RowCount);
                    // A page size of 2 is applied by the Enter key, leaving S2 and S1 on page one
                    // and the standard on page two.
                    TestHost.Field<SpinEdit>(paging, "txtPageSize").Value = 2;
                    TestHost.Call(paging, "sePageSize_KeyUp", null, new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { p + "S2", p + "S1" }, Names(grid));
                    TestHost.Call(paging, "btnNext_Click", null, null);
                    Assert.Equal(new[] { p + "Std" }, Names(grid));
                    grid.SelectRow(0);
                    // No standard in the main window yet: a sample is refused with "measure a standard first".
                    Assert.Equal("请先测量标样".ToMultiLanguage(), GlossDataHandler.GlossDataOut(new List<TGlossData>(), EnumMeasureDataType.Sample));
                    // Sending a sample while no standard is loaded changes nothing.
                    TestHost.Call(lib, "btnSample_Click", null, null);
                    Assert.Empty(Rows(form));
                    TestHost.Call(lib, "btnStandard_Click", null, null);
                });
                // Sending the standard loads it alone into the main window.
                Assert.Equal(p + "Std", Rows(form).Single().Name);

                // The filter prefix + "S" matches only S1 and S2, and both are sent as samples
                // under the standard loaded above.
                Library(form, p + "S", (lib, grid) =>
                {
                    grid.SelectRow(0);
                    grid.SelectRow(1);
                    TestHost.Call(lib, "btnSample_Click", null, null);
                });
                Assert.Equal(3, Rows(form).Count);
                // S2 is still +1.5 against the standard's ±1 tolerance, so it fails after the
                // round-trip through the library.
                Assert.Equal("FAIL", Rows(form).Single(i => i.Name == p + "S2").PGloss_20);
                form.Dispose();
            });
        }
        #endregion

        #region Helpers
        /// <summary>A main window holding one standard (20° = 50, tolerance ±t) and samples S1 (+0.5) and S2 (+1.5).</summary>
        private static FormMain MainWithData(string prefix, float t)
        {
            // The meter is connected first so the main window opens without a calibration prompt.
            FormMain form = OpenMain();
            var angles = new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 };
            // The same ±t on all three angles, judged as PASS inside the tolerance and FAIL
            // outside it.
            string tolerance = JsonConvert.SerializeObject(new ToleranceInfo { Tolerances = angles.Select(a => new ToleranceParam { MeasureAngle = a, FloorValue = -t, CeilingValue = t, BetweenText = "PASS", BeyondText = "FAIL" }).ToList() });
            // The standard goes in first, because samples are refused while no standard is loaded.
            Assert.Null(GlossDataHandler.GlossDataOut(new List<TGlossData> { Data(prefix + "Std", 50f, tolerance) }, EnumMeasureDataType.Standard));
            // Samples carry no tolerance of their own and are judged against the standard's.
            Assert.Null(GlossDataHandler.GlossDataOut(new List<TGlossData> { Data(prefix + "S1", 50.5f, null), Data(prefix + "S2", 51.5f, null) }, EnumMeasureDataType.Sample));
            return form;
        }

        /// <summary>Main window, meter connected and calibrated (no calibration prompt).</summary>
        private static FormMain OpenMain() { TestHost.Connect(); return TestHost.OpenMain(); }

        private static TGlossData Data(string name, float gloss, string tolerance)
        {
            // The other angles are derived from 20°: the standard at 50 gives 50/90/95, and S1 at
            // 50.5 gives 50.5/90.5/95.5.
            return new TGlossData { Name = name, CreateTime = DateTime.Now, Gloss_20 = gloss, Gloss_60 = gloss + 40, Gloss_85 = gloss + 45, ToleranceInfoJson = tolerance };
        }

        /// <summary>
        /// The main window's private row list, read by reflection.
        /// </summary>
        private static List<ViewMeasureData> Rows(FormMain form) { return TestHost.Field<List<ViewMeasureData>>(form, "MeasureDataList"); }

        private static IEnumerable<string> Names(GridView grid) { return Enumerable.Range(0, grid.RowCount).Select(i => ((ViewMeasureData)grid.GetRow(i)).Name); }

        /// <summary>
        /// Writes the private FilePath field directly, so FileSave goes to that path without a
        /// dialog.
        /// </summary>
        private static void SetFilePath(FormMain form, string path) { form.GetType().GetField("FilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, path); }

        /// <summary>Opens the local library from the tool bar, filters it by name and hands it to the body.</summary>
        private static void Library(FormMain form, string filter, Action<LocalLibraryForm, GridView> body)
        {
            Modal<LocalLibraryForm>(() => TestHost.Call(form, "ToolLocal_ItemClick", null, null), lib =>
            {
                // Filters by name and then clears the selection, so the body's SelectRow calls
                // decide exactly what is sent.
                TestHost.Field<TextEdit>(lib, "txtName").Text = filter;
                TestHost.Call(lib, "btnSearch_Click", null, null);
                GridView grid = TestHost.Field<GridView>(lib, "gridView");
                grid.ClearSelection();
                body(lib, grid);
                return true;
            });
        }

        /// <summary>Works a file dialog: opens the file, or cancels when it is null.</summary>
        private static bool FileDialog(Form dialog, string file)
        {
            // Declared null first so the lambda can call itself and walk every nested control of
            // the dialog.
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(all(k)));
            // The file-name box is the combo with DropDown style. The button is found by its
            // caption with the & mnemonic removed, so this relies on English captions.
            if (file != null) all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            all(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == (file == null ? "Cancel" : "Open")).PerformClick();
            return true;
        }

        /// <summary>
        /// Sets the answer TestHost gives message boxes and restores the previous one even if the
        /// action throws.
        /// </summary>
        private static void Answering(DialogResult answer, Action action)
        {
            DialogResult old = TestHost.Answer;
            TestHost.Answer = answer;
            try { action(); }
            finally { TestHost.Answer = old; }
        }

        /// <summary>Runs a call that opens a modal window of type T and hands that window to handle until it returns true.</summary>
        private static void Modal<T>(Action call, Func<T, bool> handle) where T : Form { TestHost.Drive(handle, call); }

        private static void RestoreSettings()
        {
            GlobalSettings.QCDeviceSetting = XGlossQC_DeviceSetting.CreateDefault();
            GlobalSettings.QCMeasureSetting = XGlossQC_MeasureSetting.CreateDefault();
            GlobalSettings.QCToleranceSetting = XGlossQC_ToleranceSetting.CreateDefault();
            GlobalSettings.QCPrintSetting = XGlossQC_PrintSetting.CreateDefault();
        }

        /// <summary>
        /// Each call makes a new, uniquely named directory.
        /// </summary>
        private static string TempDir() { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lorvatix-v4-" + Guid.NewGuid().ToString("N"))).FullName; }

        /// <summary>Older binary .hpg: 256-byte head; STD-A (±1.5) with 7 samples in 6 + 8 32-byte slots; STD-B, none.</summary>
        private static byte[] OlderHpg()
        {
            // The head is 4 + 19 + 1 + 232 = 256 bytes, with the number of standards at byte 23.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(Encoding.ASCII.GetBytes("V8.0"));
            w.Write(new byte[19]);
            w.Write((byte)2);   // byte 23: number of standards
            w.Write(new byte[232]);
            OlderStandard(w, "STD-A", 60f, 90f, 95f, 1.5f, 7);
            // Each sample slot is a flag byte, a 7-byte name, three floats, a time and 8 padding
            // bytes, so 32 bytes.
            for (int i = 1; i <= 7; i++)
            {
                w.Write((byte)0);
                w.Write(Name("S" + i));
                w.Write(60f + i); w.Write(90.5f); w.Write(94f); w.Write(Time + (uint)i); w.Write(new byte[8]);
            }
            // Seven empty slots make STD-A's block 64 + 7·32 + 7·32 = 512 bytes, two whole
            // 256-byte blocks.
            w.Write(new byte[32 * 7]);
            OlderStandard(w, "STD-B", 10f, 20f, 30f, 2f, 0);
            // Six empty slots make STD-B's block 64 + 192 = 256 bytes, for a file of 1024 bytes.
            w.Write(new byte[32 * 6]);
            return stream.ToArray();
        }

        private static void OlderStandard(BinaryWriter w, string name, float g20, float g60, float g85, float tolerance, int samples)
        {
            w.Write(new byte[4]);
            // The sample count is written big-endian, while BinaryWriter writes the floats and
            // times little-endian.
            w.Write(new[] { (byte)(samples >> 24), (byte)(samples >> 16), (byte)(samples >> 8), (byte)samples });
            w.Write(new byte[25]);
            w.Write(Name(name));
            // The standard's record is 4 + 4 + 25 + 7 + 16 + 4 + 4 = 64 bytes, two 32-byte slots.
            w.Write(g20); w.Write(g60); w.Write(g85); w.Write(tolerance); w.Write(Time); w.Write(new byte[4]);
        }

        /// <summary>
        /// Zero-padded to 7 bytes. A name longer than 7 bytes makes CopyTo throw.
        /// </summary>
        private static byte[] Name(string name) { var bytes = new byte[7]; Encoding.ASCII.GetBytes(name).CopyTo(bytes, 0); return bytes; }
        #endregion
    }
}
