/*
 * Walks the user through a queue of calibration steps, always working on the head of the list.
 * InitData shows the head step's image, or its localized title when no image path comes back, plus
 * its tip text. btnStart_Click sends that step to the device, stamps its time in
 * GlobalSettings.DeviceCalibrationInfo, saves, then drops the head and shows the next step or
 * closes. The skip link stamps times for every remaining step without sending any.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
using LorvaTix.Models.Params;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Globalization;
using System.Collections.Generic;
using LorvaTix.BaseClass;

namespace LorvaTix.GlossQC
{
    public partial class FormCalibration : BaseForm
    {
        //校准类型集合 按添加的先后注意顺序
        private List<EnumCalibrationType> calibrationList = new List<EnumCalibrationType>();

        /// <summary>
        /// 是否强制校准（为 true 时隐藏跳过校准按钮）
        /// </summary>
        private bool activeCalibration { get; set; }

        /// <param name="activeCalibration">是否强制校准（为 true 时隐藏跳过校准按钮）</param>
        public FormCalibration(List<EnumCalibrationType> calibrationTypes, bool activeCalibration = false)
        {
            // The caller's list is kept by reference, not copied, so finished steps also vanish
            // from the caller's list. It must hold at least one step, since index 0 is read on
            // load.
            this.calibrationList = calibrationTypes;
            this.activeCalibration = activeCalibration;

            InitializeComponent();
        }

        private void FormCalibration_Load(object sender, EventArgs e)
        {
            // The designer starts the link hidden; it appears only when the constructor got
            // activeCalibration false.
            this.lab_skip.Visible = !activeCalibration;
            this.InitData();
        }

        private void InitData()
        {
            //设置图片
            string correctedImagePath, correctedTipMessage;
            // Asks for the head step's image path and tip text, both returned through out
            // parameters.
            new PDevice().GetCalibrationImage(calibrationList[0], out correctedImagePath, out correctedTipMessage);

            //首先尝试从文件中加载图片
            if (string.IsNullOrEmpty(correctedImagePath))
            {
                // A null or empty path means there is no image for this step, so the large title
                // label takes the picture's place.
                this.pictureBox.Visible = false;
                this.labTitle.Visible = true;
                this.labTitle.Text = calibrationList[0].ToMultiLanguage<EnumCalibrationType>();
            }
            else
            {
                // The earlier step's image is released, and the picture takes the title's place.
                this.pictureBox.Image?.Dispose();
                this.pictureBox.Image = Image.FromFile(correctedImagePath);
                this.pictureBox.Visible = true;
                this.labTitle.Visible = false;
            }

            this.Text = calibrationList[0].ToMultiLanguage<EnumCalibrationType>();
            this.labMsg.Text = correctedTipMessage;
        }

        private async void btnStart_Click(object sender, EventArgs e)
        {
            // Clicks while the helper is not Ready are ignored with no message.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open)
            {
                return;
            }

            //检查仪器是否连接
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage());
                return;
            }

            //显示加载等待窗口
            FormShowHelper.ShowLoadingForm(calibrationList[0].ToMultiLanguage<EnumCalibrationType>() + "...");
            var result = await DeviceConnectionHelper.GlossSendCalibrationAsync(calibrationList[0]);
            FormShowHelper.CloseLoadingForm();
            // On failure the head step stays in the list, so the next click retries the same step.
            if (!result.Success)
            {
                FormShowHelper.ShowMessage(result.Message);
                return;
            }

            // Only these two types record a time; any other type is saved with its timestamps
            // unchanged.
            switch (calibrationList[0])
            {
                case EnumCalibrationType.ZeroCalibration: GlobalSettings.DeviceCalibrationInfo.ZeroCalibrationTime = DateTime.Now; break;
                case EnumCalibrationType.Calibration: GlobalSettings.DeviceCalibrationInfo.CalibrationTime = DateTime.Now; break;
            }
            GlobalSettings.DeviceCalibrationInfo.Save();

            // The head is removed only after success, so list order is step order. For example,
            // [ZeroCalibration, IntegratedFormWhite] becomes [IntegratedFormWhite], and InitData
            // redraws for it.
            calibrationList.RemoveAt(0);
            if (calibrationList.Count > 0)
            {
                this.InitData();
            }
            else
            {
                //关闭窗口
                this.Close();
                FormShowHelper.ShowMessage("校准成功".ToMultiLanguage());
            }
        }

        /// <summary>
        /// 跳过校准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_skip_Click(object sender, EventArgs e)
        {
            //关闭窗口
            foreach (var item in calibrationList)
            {
                // Skipped steps get the same timestamps as completed ones, though nothing is sent
                // to the device.
                switch (item)
                {
                    case EnumCalibrationType.ZeroCalibration: GlobalSettings.DeviceCalibrationInfo.ZeroCalibrationTime = DateTime.Now; break;
                    case EnumCalibrationType.Calibration: GlobalSettings.DeviceCalibrationInfo.CalibrationTime = DateTime.Now; break;
                }
            }
            GlobalSettings.DeviceCalibrationInfo.Save();

            this.Close();
        }
    }
}
