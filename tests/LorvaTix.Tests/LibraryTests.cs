/*
 * Calls library helpers directly instead of through the program's windows. These are the
 * DevExpress combo binding and selection extensions, the async DeviceConnectionHelper calls on the
 * meter connection TestHost.Connect opens, paging with CommonPage, and BaseUserControl's
 * translation on load. Meter readings come from the file at TestHost.Readings, set with
 * TestHost.SetReadings. Async results are collected with Await, which waits through
 * TestHost.WaitFor before reading Result. Tests that change the connection, the readings or the
 * language put them back in finally blocks.
 */
using DevExpress.XtraEditors;
using Glossmeter.Structs;
using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using SqlSugar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace LorvaTix.Tests
{
    /// <summary>The base library calls the program does not make itself (README "Example of the library calls").</summary>
    public class LibraryTests
    {
        /// <summary>
        /// Three floats passed to the generic coefficient send and read calls. The test checks that
        /// they come back unchanged.
        /// </summary>
        struct Coefficient
        {
            public float K20, K60, K85;
        }

        /// <summary>
        /// Waits through TestHost.WaitFor until the task completes, so reading Result no longer
        /// blocks. A faulted task rethrows here inside an AggregateException.
        /// </summary>
        static T Await<T>(Task<T> task)
        {
            TestHost.WaitFor(() => task.IsCompleted);
            return task.Result;
        }

        #region DevExpressControlHelper
        [Fact]
        public void ComboBoxEdit_BindAndSelectByValue()
        {
            TestHost.Ui(() =>
            {
                var combo = new ComboBoxEdit();
                // Each DictionaryEntry's Key is the value and its Value is the shown text.
                combo.BindComboBoxItem(new ArrayList { new DictionaryEntry(EnumUnit.GU, "GU"), new DictionaryEntry(EnumUnit.REF, "%REF") });
                combo.SetSelectedValue(EnumUnit.REF);
                Assert.Equal(EnumUnit.REF, combo.GetSelectedValue());
                Assert.Equal("%REF", combo.Text);
                // A value missing from the list leaves nothing selected instead of keeping the old
                // choice.
                combo.SetSelectedValue(7); // not in the list
                Assert.Null(combo.GetSelectedValue());
                combo.SetSelectedValue(EnumUnit.GU);
                // Null also clears the selection.
                combo.SetSelectedValue(null);
                Assert.Null(combo.GetSelectedValue());

                combo.SetSelectedValue(EnumUnit.GU);
                // VListItem takes the value first and the text second.
                combo.BindComboBoxItem(new[] { new VListItem(1, "单次"), new VListItem(2, "连续") });
                Assert.Null(combo.GetSelectedValue()); // a new list drops the old selection
                combo.SetSelectedValue(2);
                Assert.Equal(2, combo.GetSelectedValue());
                combo.BindComboBoxItem(new List<VListItem> { new VListItem("en-US", "English") });
                Assert.Single(combo.Properties.Items);
                Assert.Null(combo.GetSelectedValue());
                combo.SetSelectedValue("en-US");
                Assert.Equal("English", combo.Text);
            });
        }

        [Fact]
        public void CheckedComboBoxEdit_SetValuesChecksExactlyThose()
        {
            TestHost.Ui(() =>
            {
                var combo = new CheckedComboBoxEdit();
                combo.BindComboBoxItem(new ArrayList { new DictionaryEntry(20, "20°"), new DictionaryEntry(60, "60°"), new DictionaryEntry(85, "85°") });
                combo.SetSelectedValues(new List<int> { 20, 85 });
                // Checked values come back in list order.
                Assert.Equal(new object[] { 20, 85 }, combo.GetSelectedValues());
                Assert.Equal(new[] { "20°", "85°" }, combo.GetSelectedItems().Select(i => i.Text));
                combo.SetSelectedValues(new List<int> { 60 });
                Assert.Equal(new object[] { 60 }, combo.GetSelectedValues());
                combo.SetSelectedValues((List<int>)null);
                Assert.Empty(combo.GetSelectedValues());

                combo.BindComboBoxItem(new[] { new VListItem(0.5f, "0.5"), new VListItem(1f, "1.0"), new VListItem(2f, "2.0") });
                combo.SetSelectedValues(new List<float> { 2f, 0.5f });
                // The float list is given as 2, 0.5 but comes back as 0.5, 2, so the order follows
                // the items, not the argument.
                Assert.Equal(new object[] { 0.5f, 2f }, combo.GetSelectedValues());

                combo.BindComboBoxItem(new List<VListItem> { new VListItem("A", "标样 A"), new VListItem("B", "标样 B") });
                combo.SetSelectedValues(new[] { "B" });
                Assert.Equal(new[] { "标样 B" }, combo.GetSelectedItems().Select(i => i.Text));
                // Clears the checks but keeps both items.
                combo.ClearSelectedValue();
                Assert.Empty(combo.GetSelectedValues());
                Assert.Equal(2, combo.Properties.Items.Count);
            });
        }
        #endregion

        #region DeviceConnectionHelper
        [Fact]
        public void ReadDeviceInfo_GivesTheMeterIdentity()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // The identity the connected meter reports.
                var info = Await(DeviceConnectionHelper.ReadDeviceInfoAsync());
                Assert.True(info.Success);
                Assert.Equal("GM-3", info.Result.Model);
                Assert.Equal("GM0000001", info.Result.SerialNumber);
                Assert.Equal(1001, info.Result.DeviceCode);
            });
        }

        [Fact]
        public void StandardizeCoefficients_SentAreReadBack()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // The sent coefficients must read back equal.
                var sent = Await(DeviceConnectionHelper.GlossSendStandardizeCoefficientAsync(new Coefficient { K20 = 1.02f, K60 = 0.98f, K85 = 1.01f }));
                Assert.True(sent.Success);
                var read = Await(DeviceConnectionHelper.GlossReadStandardizeCoefficientAsync<Coefficient>());
                Assert.True(read.Success);
                Assert.Equal(0.98f, read.Result.K60);
                Assert.Equal(1.01f, read.Result.K85);
            });
        }

        [Fact]
        public void StandardizeMeasure_TakesAReading_RawDataIsOfIt_FailsWithoutReading()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // One reading line holds the 20°, 60° and 85° values.
                TestHost.SetReadings("40.5 80.2 90.1");
                var measure = Await(DeviceConnectionHelper.GlossSendStandardizeMeasureAsync());
                Assert.True(measure.Success);
                Assert.Equal(80.2f, measure.Result.Gloss_60);
                // The raw data belongs to the reading just taken.
                var raw = Await(DeviceConnectionHelper.GlossReadStandardizeRawDataAsync());
                Assert.True(raw.Success);
                Assert.Equal(new[] { 40.5f, 80.2f, 90.1f }, new[] { raw.Result.Raw_20, raw.Result.Raw_60, raw.Result.Raw_85 });

                // Without the readings file, measuring fails with the message "测量失败".
                File.Delete(TestHost.Readings);
                try
                {
                    measure = Await(DeviceConnectionHelper.GlossSendStandardizeMeasureAsync());
                    Assert.False(measure.Success);
                    Assert.Equal("测量失败", measure.Message);
                }
                finally { TestHost.SetReadings("52.3 91.6 96.0", "51.8 90.9 95.2"); }
            });
        }

        [Fact]
        public void SelfMeasure_TakesAReading()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                TestHost.SetReadings("33.3 66.6 99.9");
                var self = Await(DeviceConnectionHelper.GlossSendSelfMeasureAsync());
                Assert.True(self.Success);
                Assert.Equal(new[] { 33.3f, 66.6f, 99.9f }, new[] { self.Result.Gloss_20, self.Result.Gloss_60, self.Result.Gloss_85 });
            });
        }

        [Fact]
        public void DeleteStandards_OneByIndex_ThenAll()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // Clears the meter first so the three new standards take indices 0 to 2.
                Assert.True(Await(DeviceConnectionHelper.GlossSendDelAllStandardAsync()).Success);
                // Names are ASCII with a closing zero byte.
                foreach (var name in new[] { "T-A", "T-B", "T-C" })
                    Assert.True(Await(DeviceConnectionHelper.GlossSendNewStandardAsync(new StructGlossStandard { State = 1, Name = Encoding.ASCII.GetBytes(name + "\0"), Stand20 = 80, Stand60 = 90, Stand85 = 95, Diff = 1 })).Success);

                // Deleting index 1 (T-B) moves T-C down to index 1 and leaves a count of 2.
                Assert.True(Await(DeviceConnectionHelper.GlossSendDelSingleStandardAsync(1)).Success);
                Assert.Equal(2, Await(DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result);
                Assert.Equal("T-C", Await(DeviceConnectionHelper.GlossReadSingleStandardAsync(1)).Result.Name);
                // Index 5 is past the end, so deleting it fails with "删除失败".
                var missing = Await(DeviceConnectionHelper.GlossSendDelSingleStandardAsync(5));
                Assert.False(missing.Success);
                Assert.Equal("删除失败", missing.Message);

                Assert.True(Await(DeviceConnectionHelper.GlossSendDelAllStandardAsync()).Success);
                Assert.Equal(0, Await(DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result);
            });
        }

        [Fact]
        public void NotConnected_EachCallFailsWithTheMessage()
        {
            TestHost.Ui(() =>
            {
                TestHost.Connect();
                // Disconnecting finishes asynchronously, so the test waits for IsConnected to
                // drop.
                DeviceConnectionHelper.CloseConnect();
                TestHost.WaitFor(() => !DeviceConnectionHelper.IsConnected);
                try
                {
                    var results = new List<Tuple<bool, string>>();
                    var info = Await(DeviceConnectionHelper.ReadDeviceInfoAsync()); results.Add(Tuple.Create(info.Success, info.Message));
                    var coef = Await(DeviceConnectionHelper.GlossReadStandardizeCoefficientAsync<Coefficient>()); results.Add(Tuple.Create(coef.Success, coef.Message));
                    var send = Await(DeviceConnectionHelper.GlossSendStandardizeCoefficientAsync(new Coefficient())); results.Add(Tuple.Create(send.Success, send.Message));
                    var raw = Await(DeviceConnectionHelper.GlossReadStandardizeRawDataAsync()); results.Add(Tuple.Create(raw.Success, raw.Message));
                    var measure = Await(DeviceConnectionHelper.GlossSendStandardizeMeasureAsync()); results.Add(Tuple.Create(measure.Success, measure.Message));
                    var one = Await(DeviceConnectionHelper.GlossSendDelSingleStandardAsync(0)); results.Add(Tuple.Create(one.Success, one.Message));
                    var all = Await(DeviceConnectionHelper.GlossSendDelAllStandardAsync()); results.Add(Tuple.Create(all.Success, all.Message));
                    var self = Await(DeviceConnectionHelper.GlossSendSelfMeasureAsync()); results.Add(Tuple.Create(self.Success, self.Message));
                    // Every one of the eight calls fails with "设备未连接".
                    Assert.All(results, r => Assert.Equal(Tuple.Create(false, "设备未连接"), r));
                }
                finally { TestHost.Connect(); }
            });
        }
        #endregion

        #region DbContext.CommonPage, BaseUserControl
        [Fact]
        public void CommonPage_OverQuery_FiltersSortsAndPages()
        {
            TestHost.Ui(() =>
            {
                // The database is refreshed before rows are added.
                new DbSetting().RefreshDatabase();
                var manager = new GlossManager();
                // A unique Remark isolates this run's rows from older ones.
                string tag = "lib-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                var rows = Enumerable.Range(1, 5).Select(i => new MeasureData { Name = "P-" + i, Remark = tag, CreateTime = DateTime.Now, Gloss_60 = 90 + i }).ToList();
                rows.Add(new MeasureData { Name = "Q-1", Remark = tag, CreateTime = DateTime.Now, Gloss_60 = 99 });
                // P-9 has another Remark and is excluded by the base query. Q-1 is excluded by the
                // Like "P-" filter, which leaves P-1 to P-5.
                rows.Add(new MeasureData { Name = "P-9", Remark = "other", CreateTime = DateTime.Now, Gloss_60 = 99 });
                Assert.True(manager.Add(rows));
                Func<ISugarQueryable<TGlossData>> query = () => manager.Db.Queryable<TGlossData>()
                    .Where(new List<IConditionalModel> { new ConditionalModel { FieldName = "Remark", FieldValue = tag, ConditionalType = ConditionalType.Equal } });
                var pars = new QueryParameters();
                pars.Parameters.Add(new QueryParameter { FieldName = "Name", FieldValue = "P-", ConditionalType = ConditionalType.Like });
                // Sorting by Gloss_60 descending orders the rows P-5 (95) down to P-1 (91). Page 2
                // of size 2 is then P-3 and P-2, and page 3 is P-1 alone.
                pars.OrderBys.Add("Gloss_60 desc");

                // This overload returns an object whose totalRecord and result properties are read
                // by reflection.
                object page = manager.CommonPage(query(), pars, 2, 2);
                Assert.Equal(5, (int)page.GetType().GetProperty("totalRecord").GetValue(page));
                var result = (List<TGlossData>)page.GetType().GetProperty("result").GetValue(page);
                Assert.Equal(new[] { "P-3", "P-2" }, result.Select(r => r.Name));

                int total;
                // The overload with an out count returns only the row list.
                var last = (List<TGlossData>)manager.CommonPage(query(), pars, 3, 2, out total);
                Assert.Equal(5, total);
                Assert.Equal("P-1", last.Single().Name);
            });
        }

        /// <summary>
        /// The title sits directly on the control and the button inside a plain Panel. The child
        /// user control has its own lblTitle with the same name as the parent's.
        /// </summary>
        static BaseUserControl BuildControl(out LabelControl title, out SimpleButton button, out LabelControl childTitle, out LabelControl other)
        {
            var control = new BaseUserControl { Name = "LibTestControl", Text = "示例" };
            title = new LabelControl { Name = "lblTitle", Text = "标题" };
            other = new LabelControl { Name = "lblOther", Text = "其他" };
            button = new SimpleButton { Name = "btnMeasure", Text = "测量" };
            var panel = new Panel();
            panel.Controls.Add(button);
            var child = new XtraUserControl { Name = "LibChildControl" };
            childTitle = new LabelControl { Name = "lblTitle", Text = "子标题" };
            child.Controls.Add(childTitle);
            control.Controls.AddRange(new Control[] { title, other, panel, child });
            return control;
        }

        /// <summary>
        /// Showing the form raises the load that translates the control, and the form is disposed
        /// right after.
        /// </summary>
        static void ShowOnForm(Control control)
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            form.Dispose();
        }

        [Fact]
        public void BaseUserControl_TranslatedOnLoad_NestedUserControlByItsOwnEntry()
        {
            TestHost.Ui(() =>
            {
                LabelControl title, childTitle, other;
                SimpleButton button;
                try
                {
                    // English is loaded first, then entries are added for the test control and its
                    // child.
                    GlobalLanguage.Load(EnumLanguage.English);
                    GlobalLanguage.LanguageLibrary.Forms.Add(new FormItem { Key = "LibTestControl", Value = "Example", Controls = { new Item { Key = "lblTitle", Value = "Title" }, new Item { Key = "btnMeasure", Value = "Measure" }, new Item { Key = "mnuDelete", Value = "Delete" } } });
                    GlobalLanguage.LanguageLibrary.Forms.Add(new FormItem { Key = "LibChildControl", Controls = { new Item { Key = "lblTitle", Value = "Child title" } } });
                    var control = BuildControl(out title, out button, out childTitle, out other);
                    // A grid whose context menu holds a separator beside its item.
                    var grid = new DevExpress.XtraGrid.GridControl { ContextMenuStrip = new ContextMenuStrip() };
                    grid.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
                    var delete = new ToolStripMenuItem("删除") { Name = "mnuDelete" };
                    grid.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), delete });
                    control.Controls.Add(grid);
                    ShowOnForm(control);
                    // The child's label takes its own entry, not the parent's. lblOther has no
                    // entry and keeps its text. The menu item is translated although a separator
                    // stands before it.
                    Assert.Equal(new[] { "Example", "Title", "Measure", "Child title", "其他", "Delete" }, new[] { control.Text, title.Text, button.Text, childTitle.Text, other.Text, delete.Text });

                    // With no entries at all, every text stays as built.
                    GlobalLanguage.LanguageLibrary.Forms.Clear(); // a control with no entry keeps its texts
                    control = BuildControl(out title, out button, out childTitle, out other);
                    ShowOnForm(control);
                    Assert.Equal(new[] { "示例", "标题", "测量", "子标题" }, new[] { control.Text, title.Text, button.Text, childTitle.Text });
                }
                finally { GlobalLanguage.Load(GlobalSettings.ApplySetting.Language); }
            });
        }
        #endregion
    }
}
