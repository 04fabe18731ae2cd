/*
 * Runs three library demonstrations in a row and prints every result to the console. Main loads
 * the global settings and runs the meter sequence in DeviceAsync to completion. It then fills and
 * pages the local database in Database. Last, BuildForm exercises the combo box helpers and
 * switches the language to English. Without a "--show" argument the form is closed at once and the
 * program ends after printing.
 */
using DevExpress.XtraEditors;
using Glossmeter.Entitys;
using Glossmeter.Structs;
using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using Newtonsoft.Json;
using SqlSugar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LorvaTix.Example
{
    /// <summary>
    /// 示例：GlossQC 本身不调用的基础库接口（仪器指令、分页查询、下拉框辅助、用户控件翻译）
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 标准化系数（示例布局）
        /// </summary>
        public struct Coefficient
        {
            public float K20, K60, K85;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            GlobalSettings.LoadSettings();
            // 仪器指令先于创建控件执行（之后线程上有窗体同步上下文）
            DeviceAsync().GetAwaiter().GetResult();
            Database();
            Form form = BuildForm();
            // Without --show, the form that BuildForm has already shown is closed at once and Main
            // returns.
            if (args.Contains("--show"))
                Application.Run(form);
            else
                form.Close();
        }

        #region 仪器
        static async Task DeviceAsync()
        {
            // The port name comes only from the GLOSSMETER_PORT environment variable; if it is
            // unset, OpenConnect receives null.
            string port = Environment.GetEnvironmentVariable("GLOSSMETER_PORT");
            Console.WriteLine("GetExistingPorts: " + string.Join(", ", DeviceConnectionHelper.GetExistingPorts()));
            Console.WriteLine("OpenConnect(" + port + "): " + await DeviceConnectionHelper.OpenConnect(port));

            // Each call below runs whatever the previous one returned; Print shows its Success
            // flag and message so failures stay visible.
            var info = await DeviceConnectionHelper.ReadDeviceInfoAsync();
            Print("ReadDeviceInfoAsync", info.Success, info.Message, info.Result.Model + ", SN " + info.Result.SerialNumber + ", code " + info.Result.DeviceCode + ", sw " + info.Result.SoftwareVersion + ", hw " + info.Result.HardwareVersion);
            var sent = await DeviceConnectionHelper.GlossSendStandardizeCoefficientAsync(new Coefficient { K20 = 1.02f, K60 = 0.98f, K85 = 1.01f });
            Print("GlossSendStandardizeCoefficientAsync", sent.Success, sent.Message, null);
            // Read back right after the send, so the printed K20/K60/K85 can be compared with the
            // 1.02/0.98/1.01 just written.
            var coef = await DeviceConnectionHelper.GlossReadStandardizeCoefficientAsync<Coefficient>();
            Print("GlossReadStandardizeCoefficientAsync", coef.Success, coef.Message, coef.Result.K20 + "/" + coef.Result.K60 + "/" + coef.Result.K85);
            var measure = await DeviceConnectionHelper.GlossSendStandardizeMeasureAsync();
            Print("GlossSendStandardizeMeasureAsync", measure.Success, measure.Message, Gloss(measure.Result));
            var raw = await DeviceConnectionHelper.GlossReadStandardizeRawDataAsync();
            Print("GlossReadStandardizeRawDataAsync", raw.Success, raw.Message, raw.Result == null ? null : raw.Result.Raw_20 + "/" + raw.Result.Raw_60 + "/" + raw.Result.Raw_85);
            var self = await DeviceConnectionHelper.GlossSendSelfMeasureAsync();
            Print("GlossSendSelfMeasureAsync", self.Success, self.Message, Gloss(self.Result));

            // Writes three standards with targets 80/90/95 and Diff 1; each name is sent as ASCII
            // bytes with a trailing NUL, e.g. "EX-A" becomes five bytes.
            foreach (var name in new[] { "EX-A", "EX-B", "EX-C" })
                await DeviceConnectionHelper.GlossSendNewStandardAsync(new StructGlossStandard { State = 1, Name = Encoding.ASCII.GetBytes(name + "\0"), Stand20 = 80, Stand60 = 90, Stand85 = 95, Diff = 1 });
            Console.WriteLine("standards in meter: " + (await DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result);
            // Deletes index 0, then prints how many remain; if the meter held only the three new
            // standards, 2 remain.
            var del = await DeviceConnectionHelper.GlossSendDelSingleStandardAsync(0);
            Print("GlossSendDelSingleStandardAsync(0)", del.Success, del.Message, "left " + (await DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result + ", first " + (await DeviceConnectionHelper.GlossReadSingleStandardAsync(0)).Result?.Name);
            var delAll = await DeviceConnectionHelper.GlossSendDelAllStandardAsync();
            Print("GlossSendDelAllStandardAsync", delAll.Success, delAll.Message, "left " + (await DeviceConnectionHelper.GlossReadStandardsCountAsync()).Result);
            DeviceConnectionHelper.CloseConnect();
        }

        static string Gloss(GlossMeasureResult r)
        {
            // A null result gives null, so Print drops the arrow part; otherwise the three angles
            // are joined as 20/60/85 values.
            return r == null ? null : r.Gloss_20 + "/" + r.Gloss_60 + "/" + r.Gloss_85;
        }

        static void Print(string call, bool success, string message, string result)
        {
            // Output has the form "call: OK message -> result", with FAIL in place of OK on
            // failure and no arrow when result is null.
            Console.WriteLine("{0}: {1} {2}{3}", call, success ? "OK" : "FAIL", message, result == null ? "" : " -> " + result);
        }
        #endregion

        #region 本地库
        static void Database()
        {
            new DbSetting().RefreshDatabase();
            var manager = new GlossManager();
            var rows = new List<MeasureData>();
            // Rows Example-1 to Example-3 get gloss 81/91/96, 82/92/97 and 83/93/98.
            for (int i = 1; i <= 3; i++)
                rows.Add(new MeasureData { Name = "Example-" + i, Remark = "example", CreateTime = DateTime.Now, Gloss_20 = 80 + i, Gloss_60 = 90 + i, Gloss_85 = 95 + i });
            Console.WriteLine("GlossManager.Add: " + manager.Add(rows));

            var pars = new QueryParameters();
            // The Like condition on Name also matches rows left by earlier runs, since each run
            // inserts three more.
            pars.Parameters.Add(new QueryParameter { FieldName = nameof(TGlossData.Name), FieldValue = "Example-", ConditionalType = ConditionalType.Like });
            pars.OrderBys.Add("Gloss_60 desc");
            // Asks for page 1 of size 2; with only one run's rows, Gloss_60 desc order is 93, 92,
            // 91, so this page holds the first two.
            object page = manager.CommonPage(manager.Db.Queryable<TGlossData>(), pars, 1, 2);
            Console.WriteLine("CommonPage(query, pars, 1, 2): " + JsonConvert.SerializeObject(page, new JsonSerializerSettings { DateFormatString = "yyyy-MM-dd HH:mm" }));
            int total;
            // The out overload also reports the total match count, e.g. 3 after one run, and its
            // result is cast to the entity list; page 2 then holds only the 91 row.
            var list = (List<TGlossData>)manager.CommonPage(manager.Db.Queryable<TGlossData>(), pars, 2, 2, out total);
            Console.WriteLine("CommonPage(query, pars, 2, 2, out total): total " + total + ", rows " + string.Join(", ", list.Select(r => r.Id + " " + r.Name + " " + r.Gloss_60)));
        }
        #endregion

        #region 控件
        static Form BuildForm()
        {
            var combo = new ComboBoxEdit { Dock = DockStyle.Top };
            var checkedCombo = new CheckedComboBoxEdit { Dock = DockStyle.Top };
            var control = new ExampleControl { Dock = DockStyle.Fill };
            var form = new Form { Text = "LorvaTix.Example", ClientSize = new System.Drawing.Size(320, 160) };
            // The Fill control is added first, so it docks last and takes only the space under the
            // two Top editors; combo, added last, sits at the very top.
            form.Controls.AddRange(new Control[] { control, checkedCombo, combo });

            // DictionaryEntry keys and the first VListItem argument are the values; the second
            // parts are the shown text, as combo.Text "(%REF)" shows.
            combo.BindComboBoxItem(new ArrayList { new DictionaryEntry(EnumUnit.GU, "GU"), new DictionaryEntry(EnumUnit.REF, "%REF") });
            combo.SetSelectedValue(EnumUnit.REF);
            Console.WriteLine("ComboBoxEdit ArrayList, SetSelectedValue(REF): " + combo.GetSelectedValue() + " (" + combo.Text + ")");
            combo.BindComboBoxItem(new[] { new VListItem(1, "单次"), new VListItem(2, "连续") });
            combo.SetSelectedValue(2);
            Console.WriteLine("ComboBoxEdit VListItem[], SetSelectedValue(2): " + combo.GetSelectedValue());
            combo.BindComboBoxItem(new List<VListItem> { new VListItem("zh-CN", "中文"), new VListItem("en-US", "English") });
            Console.WriteLine("ComboBoxEdit List<VListItem>, after bind: " + (combo.GetSelectedValue() ?? "null"));
            combo.SetSelectedValue("en-US");
            Console.WriteLine("ComboBoxEdit List<VListItem>, SetSelectedValue(en-US): " + combo.GetSelectedValue());

            checkedCombo.BindComboBoxItem(new ArrayList { new DictionaryEntry(20, "20°"), new DictionaryEntry(60, "60°"), new DictionaryEntry(85, "85°") });
            // Each SetSelectedValues call uses a list typed like the bound values: int, then
            // float, then string.
            checkedCombo.SetSelectedValues(new List<int> { 20, 85 });
            PrintChecked("ArrayList, SetSelectedValues(List<int> 20, 85)", checkedCombo);
            checkedCombo.BindComboBoxItem(new[] { new VListItem(0.5f, "0.5"), new VListItem(1f, "1.0"), new VListItem(2f, "2.0") });
            checkedCombo.SetSelectedValues(new List<float> { 1f, 2f });
            PrintChecked("VListItem[], SetSelectedValues(List<float> 1, 2)", checkedCombo);
            checkedCombo.BindComboBoxItem(new List<VListItem> { new VListItem("A", "标样 A"), new VListItem("B", "标样 B") });
            checkedCombo.SetSelectedValues(new[] { "B" });
            PrintChecked("List<VListItem>, SetSelectedValues(string[] B)", checkedCombo);
            checkedCombo.ClearSelectedValue();
            PrintChecked("ClearSelectedValue", checkedCombo);

            Console.WriteLine("ExampleControl zh-CN: " + control.Texts);
            GlobalLanguage.Load(EnumLanguage.English);
            // 示例控件自己的译文（程序的语言库里没有它）
            GlobalLanguage.LanguageLibrary.Forms.Add(new FormItem { Key = "ExampleControl", Value = "Example", Controls = { new Item { Key = "lblTitle", Value = "Gloss example" }, new Item { Key = "btnMeasure", Value = "Measure" } } });
            form.Show(); // 载入时 BaseUserControl.OnLoad 翻译
            Console.WriteLine("ExampleControl en-US: " + control.Texts);
            return form;
        }

        static void PrintChecked(string call, CheckedComboBoxEdit combo)
        {
            // Prints both the checked values and the display texts of the checked items,
            // comma-separated.
            Console.WriteLine("CheckedComboBoxEdit {0}: values [{1}], items [{2}]", call, string.Join(", ", combo.GetSelectedValues()), string.Join(", ", combo.GetSelectedItems().Select(i => i.Text)));
        }
        #endregion
    }
}
