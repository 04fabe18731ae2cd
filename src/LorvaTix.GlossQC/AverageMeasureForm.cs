/*
 * Collects repeated gloss readings and shows each one plus a running average in the grid. Readings
 * arrive from the form's measure button or, through the static DeviceConnectionHelper.ButtonClick
 * event, from the meter's own key; the handler is attached in Load and detached in FormClosed.
 * Every new reading goes into results and triggers RefreshGrid, which rebuilds all rows and calls
 * Average, whose per-angle Mean skips negative values. OK stores that average in
 * AverageMeasureResult and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Globalization;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using Glossmeter.Entitys;

namespace LorvaTix.GlossQC
{
    /// <summary>
    /// 算术平均测量：用本窗体的测量按钮或仪器按键多次测量，确认后得到各角度的平均值
    /// </summary>
    public partial class AverageMeasureForm : BaseForm
    {
        /// <summary>
        /// Readings in the order taken; an optional first reading comes from the constructor.
        /// </summary>
        private readonly List<GlossMeasureResult> results = new List<GlossMeasureResult>();
        private readonly GlossDataHandler dataHandler = new GlossDataHandler();

        /// <summary>
        /// 平均值结果（确认后有效）
        /// </summary>
        public GlossMeasureResult AverageMeasureResult { get; private set; }

        /// <summary>
        /// 创建平均值测量窗体
        /// </summary>
        /// <param name="result">第一次测量结果（仪器按键触发时），可为空</param>
        public AverageMeasureForm(GlossMeasureResult result = null)
        {
            InitializeComponent();
            if (result != null) results.Add(result);
        }

        private void AverageMeasureForm_Load(object sender, EventArgs e)
        {
            foreach (Control c in Controls) c.Text = c.Text.ToMultiLanguage();
            Text = Text.ToMultiLanguage();
            // Only the Name column and columns whose code starts with "Gloss_" are shown; a
            // setting for which GetColumn returns null is skipped.
            foreach (ColumnInfo info in GlobalSettings.QCDeviceSetting.ViewColumns.FindAll(i => i.Code == nameof(ViewMeasureData.Name) || i.Code.StartsWith("Gloss_")))
            {
                var column = dataHandler.GetColumn(info);
                if (column != null) gridView.Columns.Add(column);
            }
            DeviceConnectionHelper.ButtonClick += DeviceButton;
            RefreshGrid();
        }

        private void AverageMeasureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DeviceConnectionHelper.ButtonClick -= DeviceButton;
        }

        /// <summary>
        /// 仪器按键测量（来自设备线程）
        /// </summary>
        private void DeviceButton(string connectName, GlossMeasureResult result)
        {
            // BeginInvoke needs a window handle, hence the IsHandleCreated check; it moves the
            // list change and grid refresh onto the UI thread, where the other handlers also touch
            // results.
            if (result == null || !IsHandleCreated) return;
            BeginInvoke(new Action(() => { results.Add(result); RefreshGrid(); }));
        }

        private async void btnMeasure_Click(object sender, EventArgs e)
        {
            // Clicks are ignored unless ExecutionStatus equals EnumExecutionStatus.Open.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open) return;
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage());
                return;
            }
            // Disabled while awaiting, so a second click can't start another measurement in the
            // meantime.
            btnMeasure.Enabled = false;
            FormShowHelper.ShowLoadingForm("测量中".ToMultiLanguage() + "...");
            var res = await DeviceConnectionHelper.GlossSendMeasureAsync();
            FormShowHelper.CloseLoadingForm();
            btnMeasure.Enabled = true;
            // On failure the message is shown and nothing is added.
            if (!res.Success)
            {
                FormShowHelper.ShowMessage(res.Message);
                return;
            }
            results.Add(res.Result);
            RefreshGrid();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without readings every mean would be -10, so OK needs at least one.
            if (results.Count == 0)
            {
                FormShowHelper.ShowMessage("请先测量".ToMultiLanguage());
                return;
            }
            AverageMeasureResult = Average();
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 每次测量一行，最后一行为平均值
        /// </summary>
        private void RefreshGrid()
        {
            var rows = new List<ViewMeasureData>();
            for (int i = 0; i < results.Count; i++) rows.Add(ToView((i + 1).ToString(), results[i]));
            // The average row comes last and is recomputed from all readings on every refresh.
            if (results.Count > 0) rows.Add(ToView("平均值".ToMultiLanguage(), Average()));
            gridControl.DataSource = rows;
            gridControl.RefreshDataSource();
            labCount.Text = string.Format("已测量 {0} 次".ToMultiLanguage(), results.Count);
        }

        private static ViewMeasureData ToView(string name, GlossMeasureResult result)
        {
            return new ViewMeasureData { DataType = EnumMeasureDataType.Standard, Name = name, Gloss_20 = result.Gloss_20, Gloss_60 = result.Gloss_60, Gloss_85 = result.Gloss_85 };
        }

        private GlossMeasureResult Average()
        {
            return new GlossMeasureResult
            {
                Gloss_20 = Mean(r => r.Gloss_20),
                Gloss_60 = Mean(r => r.Gloss_60),
                Gloss_85 = Mean(r => r.Gloss_85),
                OriGloss_20 = Mean(r => r.OriGloss_20),
                OriGloss_60 = Mean(r => r.OriGloss_60),
                OriGloss_85 = Mean(r => r.OriGloss_85)
            };
        }

        /// <summary>
        /// 负值为未测量，不参与平均；全部未测量时为 -10
        /// </summary>
        private float Mean(Func<GlossMeasureResult, float> value)
        {
            // E.g. 20° readings 60.2, -10 and 59.8 give 60.0; the negative one is dropped before
            // Average.
            var values = results.Select(value).Where(v => v >= 0).ToList();
            return values.Count == 0 ? -10 : values.Average();
        }
    }
}
