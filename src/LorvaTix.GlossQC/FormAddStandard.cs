/*
 * Collects a gloss standard's name, remark and per-angle gloss values, builds a ViewMeasureData
 * into StandardData, and for addType 1 also sends it to the instrument before closing with OK.
 * Name checks go through the caller: each edit passes the trimmed name to ValidationData, and the
 * caller answers through ValidationResult, which shows or hides the duplicate-name label.
 * btnOK_Click refuses to continue while that label is visible. Which angle panels appear depends
 * on the current device's angles, and each angle's checkbox enables or disables its value box.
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
using LorvaTix.Tools;
using DevExpress.XtraEditors;

namespace LorvaTix.GlossQC
{
    /// <summary>
    /// 手动输入标样
    /// </summary>
    public partial class FormAddStandard : BaseForm
    {
        /// <summary>
        /// Only 0 and 1 are tested: 0 sets the manual-entry title and shows the remark; 1 adds the
        /// 7-character name limit and the upload to the instrument.
        /// </summary>
        private int addType;

        /// <summary>
        /// 新增类型【0：手动输入标样；1：新建标样至仪器；】
        /// </summary>
        /// <param name="addType"></param>
        public FormAddStandard(int addType)
        {
            this.addType = addType;

            InitializeComponent();
        }
        private void FormAddStandard_Load(object sender, EventArgs e)
        {
            this.Text = addType == 0 ? "手动输入标样".ToMultiLanguage() : "新建标样至仪器".ToMultiLanguage();

            InitData();


            // Assigned here rather than in the constructor, so it is only set once the form has
            // loaded. IsHandleCreated skips the update when there is no window, and Invoke moves
            // the label change onto the UI thread in case the caller answers from another thread.
            ValidationResult = new Action<bool>(delegate (bool is_exist)
            {
                if (this.IsHandleCreated)
                    this.Invoke(new Action(delegate ()
                    {
                        labMag.Visible = is_exist;
                    }));
            });
        }
        /// <summary>
        /// 标样信息
        /// </summary>
        public ViewMeasureData StandardData { get; set; }


        /// <summary>
        /// Invoked by the caller with true when the name already exists, which shows labMag and
        /// blocks OK.
        /// </summary>
        public Action<bool> ValidationResult;

        /// <summary>
        /// Set by the caller; it receives the trimmed name after each edit, but only when the name
        /// is not empty.
        /// </summary>
        public Action<string> ValidationData;

        private void InitData()
        {
            List<EnumMeasureAngle> MeasureAngles = GlobalSettings.GetCurrentDeviceMeasureAngles(true);
            // With an empty angle list, all three panels keep the visibility set in the designer.
            if (MeasureAngles.Count > 0)
            {
                pnl20.Visible = MeasureAngles.Contains(EnumMeasureAngle.Angle_20);
                pnl60.Visible = MeasureAngles.Contains(EnumMeasureAngle.Angle_60);
                pnl85.Visible = MeasureAngles.Contains(EnumMeasureAngle.Angle_85);
            }


            // A box is pre-checked only when the angle is in the QC device setting and its panel
            // is shown; checking it fires CheckedChanged, which enables the matching value box.
            if (GlobalSettings.QCDeviceSetting.MeasureAngles.Contains(EnumMeasureAngle.Angle_20) && pnl20.Visible)
            {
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

            // For addType 1 the remark is hidden, so Remark is whatever the hidden memo holds.
            lblRemark.Visible = txtRemark.Visible = addType == 0;

        }
        /// <summary>
        /// Only checked angles have their text parsed in btnOK_Click.
        /// </summary>
        private void chk_Device_Gloss20_CheckedChanged(object sender, EventArgs e)
        {
            spGloss20.Enabled = chk_Device_Gloss20.Checked;
        }

        private void chk_Device_Gloss60_CheckedChanged(object sender, EventArgs e)
        {
            spGloss60.Enabled = chk_Device_Gloss60.Checked;
        }

        private void chk_Device_Gloss85_CheckedChanged(object sender, EventArgs e)
        {
            spGloss85.Enabled = chk_Device_Gloss85.Checked;
        }
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                FormShowHelper.ShowMessage("名称不能为空".ToMultiLanguage());
                return;
            }
            // Visible means the last ValidationResult call reported the name as a duplicate.
            if (labMag.Visible)
            {
                FormShowHelper.ShowMessage(labMag.Text);
                return;
            }


            if (addType == 1)
            {
                // Applies only when sending to the instrument; for example, "Sample01" has 8
                // characters and is rejected.
                if (name.Length > 7)
                {
                    FormShowHelper.ShowMessage("名称的最大长度不能超过7个字符".ToMultiLanguage());
                    return;
                }
            }

            ToleranceInfo toleranceInfo = new ToleranceInfo();
            toleranceInfo.Tolerances = GlobalSettings.QCToleranceSetting.Tolerances.ListDeepClone();



            float Gloss20 = 0, Gloss60 = 0, Gloss85 = 0;
            if (chk_Device_Gloss20.Checked)
            {
                // Text that fails float.TryParse (such as "abc"), or a negative value such as
                // "-1", stops the save with a message.
                if (!float.TryParse(spGloss20.Text.Trim(), out Gloss20) || Gloss20 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }
            if (chk_Device_Gloss60.Checked)
            {
                if (!float.TryParse(spGloss60.Text.Trim(), out Gloss60) || Gloss60 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }
            if (chk_Device_Gloss85.Checked)
            {
                if (!float.TryParse(spGloss85.Text.Trim(), out Gloss85) || Gloss85 < 0)
                {
                    FormShowHelper.ShowMessage("光泽度值必须是非负数".ToMultiLanguage());
                    return;
                }
            }



            // Each save gets a new Uid and GroupUid. Unchecked angles pass -10 to
            // ImportValueConvertToGloss instead of an entered value.
            StandardData = new ViewMeasureData()
            {
                DataType = EnumMeasureDataType.Standard,
                Uid = Guid.NewGuid().ToString(),
                GroupUid = Guid.NewGuid().ToString()
                ,
                Name = name,
                Remark = txtRemark.Text.Trim(),
                CreateTime = DateTime.Now,

                Gloss_20 = chk_Device_Gloss20.Checked ? GlobalDataHandler.ImportValueConvertToGloss(Gloss20, EnumMeasureAngle.Angle_20) : GlobalDataHandler.ImportValueConvertToGloss(-10, EnumMeasureAngle.Angle_20),
                Gloss_60 = chk_Device_Gloss60.Checked ? GlobalDataHandler.ImportValueConvertToGloss(Gloss60, EnumMeasureAngle.Angle_60) : GlobalDataHandler.ImportValueConvertToGloss(-10, EnumMeasureAngle.Angle_60),
                Gloss_85 = chk_Device_Gloss85.Checked ? GlobalDataHandler.ImportValueConvertToGloss(Gloss85, EnumMeasureAngle.Angle_85) : GlobalDataHandler.ImportValueConvertToGloss(-10, EnumMeasureAngle.Angle_85),
                ToleranceInfo = toleranceInfo,
            };
            //新建标样至仪器
            if (addType == 1)
            {
                // The send is awaited. On failure the device's message is shown and the dialog
                // stays open, even though StandardData has already been set.
                GlossDataHandler helper = new GlossDataHandler();
                var sendResult = await DeviceConnectionHelper.GlossSendNewStandardAsync(helper.ConvertToStructStandard(StandardData, null));
                if (!sendResult.Success)
                {
                    FormShowHelper.ShowMessage(sendResult.Message);
                    return;
                }
                else
                {
                    FormShowHelper.ShowMessage("下载成功".ToMultiLanguage());
                }
            }
            // Closes the modal dialog with OK; the caller then reads StandardData.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so StandardData is not offered to the
            // caller as a result.
            this.Close();
            return;
        }

        /// <summary>
        /// 名称改变触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            // An empty name is not sent for checking, so labMag keeps whatever state it had
            // before.
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
                return;
            ValidationData?.Invoke(name);
        }
    }
}
