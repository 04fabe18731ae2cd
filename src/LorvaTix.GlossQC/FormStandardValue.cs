/*
 * Reads standard-board gloss values from the connected meter, lets the user change the values for
 * chosen angles, and sends them back. On load, InitData shows the angle panels the device reports,
 * ticks the angles also listed in the QC device settings, and starts a read without error tips.
 * ReadData fills the read-only initial row and the editable row from one result and keeps that
 * result in originMeasureResult. btnOK_Click checks the ticked angles, clones that result,
 * overwrites only their Gloss values and sends the copy, so OK is refused until a read has
 * succeeded.
 */
using LorvaTix.Globalization;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Enums;
using LorvaTix.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using Glossmeter.Entitys;

namespace LorvaTix.GlossQC
{
    public partial class FormStandardValue : BaseForm
    {
        /// <summary>
        /// Last successful read from the device; it stays null until ReadData succeeds and serves
        /// as the base every send is copied from.
        /// </summary>
        GlossMeasureResult originMeasureResult = null;
        public FormStandardValue()
        {
            InitializeComponent();
        }


        private void FormStandardValue_Load(object sender, EventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            List<EnumMeasureAngle> listAngle = GlobalSettings.GetCurrentDeviceMeasureAngles(true);
            //根据设备型号显示光源角度
            if (listAngle.Count > 0)
            {
                this.pnl20.Visible = listAngle.Contains(EnumMeasureAngle.Angle_20);
                this.pnl60.Visible = listAngle.Contains(EnumMeasureAngle.Angle_60);
                this.pnl85.Visible = listAngle.Contains(EnumMeasureAngle.Angle_85);
            }
            //设置选中
            if (GlobalSettings.QCDeviceSetting.MeasureAngles.Contains(EnumMeasureAngle.Angle_20) && pnl20.Visible)
            {
                // Setting Checked raises CheckedChanged, which enables the matching editable box;
                // ticking needs the angle in the settings and its panel shown.
                chk_Device_Gloss20.Checked = true;
            }
            if (GlobalSettings.QCDeviceSetting.MeasureAngles.Contains(EnumMeasureAngle.Angle_60) && pnl60.Visible)
            {
                chk_Device_Gloss60.Checked = true;
            }
            if (GlobalSettings.QCDeviceSetting.MeasureAngles.Contains(EnumMeasureAngle.Angle_85) && pnl85.Visible)
            {
                chk_Device_Gloss85.Checked = true;
            }
            // Passing false keeps a failed read at load from showing the device's error text.
            ReadData(isShowTip: false);
        }


        /// <summary>
        /// Reads the board values from the device and fills both rows of editors. On failure the
        /// previous values and originMeasureResult are left as they were.
        /// </summary>
        private async void ReadData(bool isShowTip = true)
        {
            // ReadData is async void, so InitData and btnRead_Click return before the read
            // finishes; the loading form covers the wait.
            FormShowHelper.ShowLoadingForm();
            var ret = await DeviceConnectionHelper.GlossReadStandardBoardDataAsync();
            FormShowHelper.CloseLoadingForm();
            if (!ret.Success)
            {
                FormShowHelper.ShowMessage(isShowTip ? ret.Message : null);
                return;
            }
            originMeasureResult = ret.Result;
            // Every value is converted by GetGlossValue for its angle, then rounded to the
            // configured places, e.g. 87.456 with 2 places shows as 87.46.
            int decimalPlaces = GlobalDataHandler.GetDecimalPlaces();
            this.spOriGloss20.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.OriGloss_20, EnumMeasureAngle.Angle_20), decimalPlaces);
            this.spOriGloss60.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.OriGloss_60, EnumMeasureAngle.Angle_60), decimalPlaces);
            this.spOriGloss85.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.OriGloss_85, EnumMeasureAngle.Angle_85), decimalPlaces);
            // The editable row starts from Gloss_* while the read-only row shows OriGloss_*, both
            // taken from the same result.
            this.spGloss20.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.Gloss_20, EnumMeasureAngle.Angle_20), decimalPlaces);
            this.spGloss60.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.Gloss_60, EnumMeasureAngle.Angle_60), decimalPlaces);
            this.spGloss85.EditValue = Math.Round(GlobalDataHandler.GetGlossValue(originMeasureResult.Gloss_85, EnumMeasureAngle.Angle_85), decimalPlaces);
        }

        private void chk_Device_Gloss20_CheckedChanged(object sender, EventArgs e)
        {
            // An unticked angle's box is disabled, and btnOK_Click ignores its text.
            this.spGloss20.Enabled = chk_Device_Gloss20.Checked;
        }

        private void chk_Device_Gloss60_CheckedChanged(object sender, EventArgs e)
        {
            this.spGloss60.Enabled = chk_Device_Gloss60.Checked;
        }

        private void chk_Device_Gloss85_CheckedChanged(object sender, EventArgs e)
        {
            this.spGloss85.Enabled = chk_Device_Gloss85.Checked;
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            // A failed or unfinished read leaves originMeasureResult null, so nothing can be sent
            // without a base to copy.
            if (originMeasureResult == null)
            {
                FormShowHelper.ShowMessage("请先读取初始数据".ToMultiLanguage());
                return;
            }
            // Unticked angles stay 0 here, but only ticked angles are copied into the result that
            // is sent.
            float gloss20 = 0;
            float gloss60 = 0;
            float gloss85 = 0;
            if (chk_Device_Gloss20.Checked)
            {
                // The box's Text is parsed, so text such as "abc" or "-1" stops the whole send at
                // the first bad ticked angle.
                if (!float.TryParse(this.spGloss20.Text.Trim(), out gloss20) || gloss20 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }
            if (chk_Device_Gloss60.Checked)
            {
                if (!float.TryParse(this.spGloss60.Text.Trim(), out gloss60) || gloss60 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }
            if (chk_Device_Gloss85.Checked)
            {
                if (!float.TryParse(this.spGloss85.Text.Trim(), out gloss85) || gloss85 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }

            // Work on a copy so that angles left unchecked are sent back with the values read from
            // the device, and originMeasureResult keeps the read values if the send fails.
            GlossMeasureResult result = originMeasureResult.DeepClone();
            if (chk_Device_Gloss20.Checked)
            {
                // The entered value goes through ImportValueConvertToGloss for its angle before
                // being stored.
                result.Gloss_20 = GlobalDataHandler.ImportValueConvertToGloss(gloss20, EnumMeasureAngle.Angle_20);
            }
            if (chk_Device_Gloss60.Checked)
            {
                result.Gloss_60 = GlobalDataHandler.ImportValueConvertToGloss(gloss60, EnumMeasureAngle.Angle_60);
            }
            if (chk_Device_Gloss85.Checked)
            {
                result.Gloss_85 = GlobalDataHandler.ImportValueConvertToGloss(gloss85, EnumMeasureAngle.Angle_85);
            }
            FormShowHelper.ShowLoadingForm();
            var ret = await DeviceConnectionHelper.GlossSendStandardBoardDataAsync(result);
            FormShowHelper.CloseLoadingForm();
            if (!ret.Success)
            {
                // On a failed send the form stays open and originMeasureResult is unchanged, so
                // the user can retry.
                FormShowHelper.ShowMessage(ret.Message);
                return;
            }
            FormShowHelper.ShowMessage("下载成功".ToMultiLanguage());
            // Setting DialogResult closes a modally shown form with OK; Cancel uses Close, which
            // gives Cancel instead.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // A manual read shows the device's message when it fails, and a failed read leaves the
            // boxes and originMeasureResult as they were.
            ReadData(isShowTip: true);
        }
    }
}
