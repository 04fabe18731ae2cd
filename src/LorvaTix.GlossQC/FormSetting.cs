/*
 * Settings dialog that copies the global device, measurement, tolerance and print settings into
 * four tab pages, then writes them back when the user confirms. Load subscribes to
 * connection-status changes, fills every control through InitData, and then selects the page index
 * passed to the constructor. FormClosed removes that subscription. On confirm, SaveConfig stores
 * the values and the caller's callback is told whether tolerance changes should apply to existing
 * data. Tolerances are rewritten only if the tolerance page was shown while the form was open.
 * Print-column checkboxes are matched to stored columns by their control name minus its first
 * three characters, and they are ordered by their Tag numbers.
 */
using LorvaTix.BaseClass;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace LorvaTix.GlossQC
{
    public partial class FormSetting : BaseForm
    {
        /// <summary>
        /// Page index to show once loading finishes. It is applied after InitData so the selected
        /// page already holds its values.
        /// </summary>
        private int pageIndexSelected;
        /// <summary>
        /// Set the first time the tolerance page is selected and never cleared. It controls both
        /// whether tolerances are saved and whether the apply-to-existing-data prompt appears.
        /// </summary>
        private bool isShowToleranceTip = false;
        /// <summary>
        /// Receives true only when the tolerance page was visited and the user answers Yes. In
        /// every other confirm path it receives false, and cancelling never calls it.
        /// </summary>
        private readonly Action<bool> SaveCallBack;
        /// <summary>
        /// 仪器设置
        /// </summary>
        /// <param name="pageIndexSelected">页面设置索引</param>
        public FormSetting(int pageIndexSelected, Action<bool> action)
        {
            this.pageIndexSelected = pageIndexSelected;
            SaveCallBack = action;
            InitializeComponent();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Keeps the read-only model and serial fields in step with connection changes while
            // the form is open.
            DeviceConnectionHelper.ConnectStatusCallback += ConnectStatusCallback;
            InitData();

            // The designer starts on the print page and the change handler is already wired, so
            // passing the tolerance page index here raises SelectedPageIndexChanged and sets
            // isShowToleranceTip as if the user had opened that page.
            tabPaneSetup.SelectedPageIndex = pageIndexSelected;
        }

        private void InitData()
        {
            // Fills the device fields from the current connection state, because the subscription
            // only reports later changes.
            ConnectStatusCallback(GlobalSettings.DeviceConnection.IsConnected);

            //设备设置
            {
                // 角度
                chk_Device_Gloss20.Checked = GlobalSettings.QCDeviceSetting.MeasureAngles.Exists(i => i == EnumMeasureAngle.Angle_20);
                chk_Device_Gloss60.Checked = GlobalSettings.QCDeviceSetting.MeasureAngles.Exists(i => i == EnumMeasureAngle.Angle_60);
                chk_Device_Gloss85.Checked = GlobalSettings.QCDeviceSetting.MeasureAngles.Exists(i => i == EnumMeasureAngle.Angle_85);

                // 单位
                rdoGU.Checked = GlobalSettings.QCDeviceSetting.Unit == EnumUnit.GU;
                // If the stored unit is neither GU nor REF, both radios stay unchecked, and
                // SaveConfig will then store REF because it only tests rdoGU.
                rdoREF.Checked = GlobalSettings.QCDeviceSetting.Unit == EnumUnit.REF;
            }

            GlossDataHandler glossDataHandler = new GlossDataHandler();
            // 测量设置
            {
                // 测量类型
                rdoContinuity.Checked = GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.Continuous;
                // If none of the three types matches, no radio is checked, and SaveConfig will
                // then store Continuous.
                rdoAverage.Checked = GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.ArithmeticMean;
                rdoSingle.Checked = GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.Single;

                // 自动命名
                chkAutoName.Checked = GlobalSettings.QCMeasureSetting.AutoName;
                // SaveConfig builds each format as the trimmed base name, then "_{index}" if
                // checked, then "_{date}" if checked. These three calls split a stored format back
                // into the two flags and the base name.
                chkStandardIndex.Checked = glossDataHandler.Include_Index(GlobalSettings.QCMeasureSetting.TargetNameFormat);
                chkStandardDate.Checked = glossDataHandler.Include_Date(GlobalSettings.QCMeasureSetting.TargetNameFormat);
                txtStandardFormat.Text = glossDataHandler.Include_Name(GlobalSettings.QCMeasureSetting.TargetNameFormat);

                chkSampleIndex.Checked = glossDataHandler.Include_Index(GlobalSettings.QCMeasureSetting.SampleNameFormat);
                chkSampleDate.Checked = glossDataHandler.Include_Date(GlobalSettings.QCMeasureSetting.SampleNameFormat);
                txtSampleFormat.Text = glossDataHandler.Include_Name(GlobalSettings.QCMeasureSetting.SampleNameFormat);
            }

            // 容差设置
            foreach (ToleranceParam param in GlobalSettings.QCToleranceSetting.Tolerances)
            {
                // If an angle has no entry, its editors keep the designer's zero values. If an
                // angle appears twice, the last entry wins.
                if (param.MeasureAngle == EnumMeasureAngle.Angle_20)
                {
                    spFloor20.EditValue = param.FloorValue;
                    spCeiling20.EditValue = param.CeilingValue;
                    txtBetween20.Text = param.BetweenText;
                    txtBeyond20.Text = param.BeyondText;
                }
                else if (param.MeasureAngle == EnumMeasureAngle.Angle_60)
                {
                    spFloor60.EditValue = param.FloorValue;
                    spCeiling60.EditValue = param.CeilingValue;
                    txtBetween60.Text = param.BetweenText;
                    txtBeyond60.Text = param.BeyondText;
                }
                else if (param.MeasureAngle == EnumMeasureAngle.Angle_85)
                {
                    spFloor85.EditValue = param.FloorValue;
                    spCeiling85.EditValue = param.CeilingValue;
                    txtBetween85.Text = param.BetweenText;
                    txtBeyond85.Text = param.BeyondText;
                }
            }

            // 打印项设置
            foreach (var item in grpPrint.Controls)
            {
                if (item is CheckEdit ctrl)
                {
                    // Substring(3) drops the "chk" prefix, so chkGloss_20_Text matches the code
                    // "Gloss_20_Text" written by GetPrintColumnInfo. Boxes are only ever checked
                    // here, never cleared.
                    if (GlobalSettings.QCDeviceSetting.PrintColumns.Exists(i => i.Code == ctrl.Name.Substring(3)))
                    {
                        ctrl.Checked = true;
                    }
                }
            }

            // 属性设置
            txtCorporateName.Text = GlobalSettings.QCPrintSetting.CorporateName;
            txtReportTitle.Text = GlobalSettings.QCPrintSetting.ReportTitle;
            txtReportNumber.Text = GlobalSettings.QCPrintSetting.ReportNumber;
            txtSampleNo.Text = GlobalSettings.QCPrintSetting.SampleNo;

            txtSoftVersion.Text = GlobalSettings.QCPrintSetting.SoftVersion;
            txtOperator.Text = GlobalSettings.QCPrintSetting.Operator;
            txtRemark.Text = GlobalSettings.QCPrintSetting.Remark;

            txtInstrumentMode.Text = GlobalSettings.QCPrintSetting.InstrumentMode;
            txtInstrumentName.Text = GlobalSettings.QCPrintSetting.InstrumentName;
        }

        private void FormSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The event is reached through the helper type, so without this removal later
            // connection changes would still call into this closed form.
            DeviceConnectionHelper.ConnectStatusCallback -= ConnectStatusCallback;
        }

        private void ConnectStatusCallback(bool status)
        {
            if (status)
            {
                // Reads the model and serial from GlobalSettings.DeviceInfo, not from the callback
                // argument. The argument only chooses between showing these values and blanking
                // the fields.
                txtDeviceModel.Text = GlobalSettings.DeviceInfo.DisplayModel;
                txtSerialNumber.Text = GlobalSettings.DeviceInfo.SerialNumber;
            }
            else
            {
                txtDeviceModel.Text = string.Empty;
                txtSerialNumber.Text = string.Empty;
            }
        }

        private void tabPaneSetup_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // 当前页面为容差设置时，保存时进行提示
            if (tabPaneSetup.SelectedPage == pageToleranceSetup)
            {
                // Leaving the tolerance page does not reset the flag, so one visit is enough for
                // the tolerances to be saved.
                isShowToleranceTip = true;
            }
        }

        #region 按钮组
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool CheckData()
        {
            return true;
        }

        private void btnComfirm_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;

            // The settings are saved before the prompt, so answering No still keeps the new
            // tolerances. The answer only decides what the callback receives.
            SaveConfig();

            if (isShowToleranceTip)
            {
                var confirmResult = FormShowHelper.ShowMessage(
                    "是否将容差设置应用到现有数据？".ToMultiLanguage(), "提示".ToMultiLanguage(), MessageBoxButtons.YesNo, MessageBoxIcon.None);

                SaveCallBack?.Invoke(confirmResult == DialogResult.Yes);
            }
            else
            {
                SaveCallBack?.Invoke(false);
            }
            Close();
        }

        private ColumnInfo GetPrintColumnInfo(CheckEdit ctrl, int sortIndex, EnumValueType valueType, EnumMeasureAngle? angle = null)
        {
            // Code comes from the control name minus its three-character prefix, the inverse of
            // the lookup in InitData. The name and date columns get a null angle.
            return new ColumnInfo
            {
                Code = ctrl.Name.Substring(3),
                SortIndex = sortIndex,
                Caption = ctrl.Text,
                MeasureAngle = angle,
                ValueType = valueType,
            };
        }

        private void SaveConfig()
        {
            #region 设备设置
            {
                // A fresh object replaces the whole device setting, so any member not assigned
                // below takes the type's default value.
                XGlossQC_DeviceSetting config = new XGlossQC_DeviceSetting();

                if (chk_Device_Gloss20.Checked)
                {
                    config.MeasureAngles.Add(EnumMeasureAngle.Angle_20);
                }

                if (chk_Device_Gloss60.Checked)
                {
                    config.MeasureAngles.Add(EnumMeasureAngle.Angle_60);
                }

                if (chk_Device_Gloss85.Checked)
                {
                    config.MeasureAngles.Add(EnumMeasureAngle.Angle_85);
                }

                // This tests only rdoGU, so REF is stored whenever GU is not checked, including
                // when neither radio is checked.
                config.Unit = rdoGU.Checked ? EnumUnit.GU : EnumUnit.REF;

                foreach (var item in grpPrint.Controls)
                {
                    if (item is CheckEdit ctrl)
                    {
                        if (ctrl.Checked)
                        {
                            // The Tag strings give report order: name 1, date 2, then for each of
                            // 20°, 60° and 85° the plain, d and P/F boxes. For example, 60° is 6,
                            // d60° is 7 and P/F d60° is 8.
                            int sortIndex = Convert.ToInt32(ctrl.Tag);

                            EnumValueType valueType = EnumValueType.Gloss;
                            EnumMeasureAngle? angle = null;
                            // Every column is typed as Gloss. The angle is chosen by comparing
                            // against the nine angle checkboxes' names, and only the name and date
                            // boxes keep a null angle.
                            if (ctrl.Name == chkGloss_20_Text.Name || ctrl.Name == chkDGloss_20_Text.Name || ctrl.Name == chkPGloss_20_Text.Name)
                            {
                                angle = EnumMeasureAngle.Angle_20;
                            }
                            else if (ctrl.Name == chkGloss_60_Text.Name || ctrl.Name == chkDGloss_60_Text.Name || ctrl.Name == chkPGloss_60_Text.Name)
                            {
                                angle = EnumMeasureAngle.Angle_60;
                            }
                            else if (ctrl.Name == chkGloss_85_Text.Name || ctrl.Name == chkDGloss_85_Text.Name || ctrl.Name == chkPGloss_85_Text.Name)
                            {
                                angle = EnumMeasureAngle.Angle_85;
                            }

                            config.PrintColumns.Add(GetPrintColumnInfo(ctrl, sortIndex, valueType, angle));
                        }
                    }
                }

                // The controls are visited in the order they were added to grpPrint, starting with
                // P/F d85°. This ascending sort on SortIndex restores Tag order. Equal indexes
                // compare as 0, and none of the Tags are equal.
                config.PrintColumns.Sort((x, y) =>
                {
                    if (x.SortIndex == y.SortIndex)
                    {
                        return 0;
                    }

                    return x.SortIndex < y.SortIndex ? -1 : 1;
                });
                GlobalSettings.QCDeviceSetting = config;
            }
            #endregion

            #region 测量设置
            {
                // Example: the text " STD " with both boxes checked becomes "STD_{index}_{date}".
                // The index part always comes before the date part.
                string standardFormat = txtStandardFormat.Text.Trim();
                if (chkStandardIndex.Checked)
                {
                    standardFormat += "_{index}";
                }
                if (chkStandardDate.Checked)
                {
                    standardFormat += "_{date}";
                }

                string sampleFormat = txtSampleFormat.Text.Trim();
                if (chkSampleIndex.Checked)
                {
                    sampleFormat += "_{index}";
                }
                if (chkSampleDate.Checked)
                {
                    sampleFormat += "_{date}";
                }

                // Unlike the device and print settings, this edits the existing object, so members
                // not set here keep their current values.
                XGlossQC_MeasureSetting config = GlobalSettings.QCMeasureSetting;
                // Single wins over Average, and if neither is checked the type falls back to
                // Continuous.
                config.MeasureType = rdoSingle.Checked ? EnumMeasureType.Single : (rdoAverage.Checked ? EnumMeasureType.ArithmeticMean : EnumMeasureType.Continuous);
                config.AutoName = chkAutoName.Checked;
                config.TargetNameFormat = standardFormat;
                config.SampleNameFormat = sampleFormat;

                GlobalSettings.QCMeasureSetting = config;
            }
            #endregion

            #region 容差设置

            // Skipped unless the tolerance page was visited, so the stored tolerances stay as they
            // were. When written, all three angles are saved whether or not each angle is enabled,
            // and the spin values are cast from decimal to float.
            if (isShowToleranceTip)
            {
                GlobalSettings.QCToleranceSetting = new XGlossQC_ToleranceSetting
                {
                    Tolerances =
                {
                    new ToleranceParam
                    {
                        MeasureAngle = EnumMeasureAngle.Angle_20,
                        FloorValue = (float)spFloor20.Value,
                        CeilingValue = (float)spCeiling20.Value,
                        BetweenText = txtBetween20.Text.Trim(),
                        BeyondText = txtBeyond20.Text.Trim(),
                    },
                    new ToleranceParam
                    {
                        MeasureAngle = EnumMeasureAngle.Angle_60,
                        FloorValue = (float)spFloor60.Value,
                        CeilingValue = (float)spCeiling60.Value,
                        BetweenText = txtBetween60.Text.Trim(),
                        BeyondText = txtBeyond60.Text.Trim(),
                    },
                    new ToleranceParam
                    {
                        MeasureAngle = EnumMeasureAngle.Angle_85,
                        FloorValue = (float)spFloor85.Value,
                        CeilingValue = (float)spCeiling85.Value,
                        BetweenText = txtBetween85.Text.Trim(),
                        BeyondText = txtBeyond85.Text.Trim(),
                    }
                }
                };
            }
            #endregion

            #region 打印设置
            // Replaced as a new object, so any print-setting member not listed takes its default
            // value.
            GlobalSettings.QCPrintSetting = new XGlossQC_PrintSetting
            {
                CorporateName = txtCorporateName.Text.Trim(),
                ReportTitle = txtReportTitle.Text.Trim(),
                ReportNumber = txtReportNumber.Text.Trim(),
                SampleNo = txtSampleNo.Text.Trim(),

                SoftVersion = txtSoftVersion.Text.Trim(),
                Operator = txtOperator.Text.Trim(),
                InstrumentMode = txtInstrumentMode.Text.Trim(),
                InstrumentName = txtInstrumentName.Text.Trim(),
                Remark = txtRemark.Text.Trim(),
            };
            #endregion
        }
        #endregion

        /// <summary>
        /// Shared by all three angle checkboxes. It cancels only an attempt to clear the last
        /// checked angle. Example: if only 60° is checked, clearing it gives OldValue true and a
        /// count of 1, so the change is cancelled. With two boxes checked the count is 2 and the
        /// change is allowed. Checking a box is never blocked.
        /// </summary>
        private void chk_Device_Gloss20_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if ((bool)e.OldValue)
            {
                byte countEnable = 0;
                // The count is taken before the change is applied, so it includes the box being
                // cleared.
                foreach (var item in grpMeasureAngle.Controls)
                {
                    if (item is CheckEdit ctrl)
                    {
                        if (ctrl.Checked) countEnable++;
                    }
                }

                if (countEnable <= 1)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
