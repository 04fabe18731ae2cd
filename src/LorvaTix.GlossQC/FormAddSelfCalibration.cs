/*
 * Collects one self-calibration entry: an angle, a standard gloss value and a measured value,
 * which can be typed or filled by measuring on the connected instrument. On load the angle list
 * comes from the current device settings, and the combo box is filled in the same order, so its
 * index selects the angle. On OK both values are checked, then the entry goes to the callback with
 * IsAdd set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;

namespace LorvaTix.GlossQC
{
    /// <summary>
    /// 新增自校准数据：角度、标准值与测量值（可由仪器定标测量得到）
    /// </summary>
    public partial class FormAddSelfCalibration : BaseForm
    {
        /// <summary>
        /// May be null; OK then only sets the dialog result.
        /// </summary>
        private readonly Action<SelfCalibrationData> addCallback;
        /// <summary>
        /// Kept in the same order as cboAngle's items, so a combo index is an index into this list.
        /// </summary>
        private readonly List<EnumMeasureAngle> angles = new List<EnumMeasureAngle>();

        /// <summary>
        /// 创建窗体
        /// </summary>
        /// <param name="addCallback">确认后回传新增的数据（IsAdd 为 true）</param>
        public FormAddSelfCalibration(Action<SelfCalibrationData> addCallback)
        {
            InitializeComponent();
            this.addCallback = addCallback;
        }

        private void FormAddSelfCalibration_Load(object sender, EventArgs e)
        {
            // Only direct child controls are translated here.
            foreach (Control c in Controls) c.Text = c.Text.ToMultiLanguage();
            Text = Text.ToMultiLanguage();
            angles.AddRange(GlobalSettings.GetCurrentDeviceMeasureAngles(true));
            // With no configured angles, 20, 60 and 85 are offered.
            if (angles.Count == 0) angles.AddRange(new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 });
            foreach (EnumMeasureAngle angle in angles) cboAngle.Properties.Items.Add(EnumHelper.ToDescription(angle));
            cboAngle.SelectedIndex = 0;
        }

        /// <summary>
        /// 定标测量，测量值取所选角度的原始值
        /// </summary>
        private async void btnMeasure_Click(object sender, EventArgs e)
        {
            // Any status other than Open ignores the click without a message.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open) return;
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage());
                return;
            }
            FormShowHelper.ShowLoadingForm("测量中".ToMultiLanguage() + "...");
            var res = await DeviceConnectionHelper.GlossSendSelfMeasureAsync();
            FormShowHelper.CloseLoadingForm();
            if (!res.Success)
            {
                FormShowHelper.ShowMessage(res.Message);
                return;
            }
            // Math.Max maps a -1 selection to the first angle.
            EnumMeasureAngle angle = angles[Math.Max(cboAngle.SelectedIndex, 0)];
            // Any angle other than 20 or 60 reads the 85 value; a 60 reading of 61.234 shows as
            // "61.2".
            float value = angle == EnumMeasureAngle.Angle_20 ? res.Result.OriGloss_20 : angle == EnumMeasureAngle.Angle_60 ? res.Result.OriGloss_60 : res.Result.OriGloss_85;
            txtMeasure.Text = value.ToString("F1");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float standard, measure;
            // Unparsable or negative text is rejected; "0" passes.
            if (!float.TryParse(txtStandard.Text.Trim(), out standard) || standard < 0
                || !float.TryParse(txtMeasure.Text.Trim(), out measure) || measure < 0)
            {
                FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                return;
            }
            addCallback?.Invoke(new SelfCalibrationData
            {
                MeasureAngle = angles[Math.Max(cboAngle.SelectedIndex, 0)],
                StandardValue = standard,
                MeasureValue = measure,
                CalibrationValue = standard,
                IsAdd = true
            });
            // Set after the callback, so the caller already holds the entry when the dialog ends.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
