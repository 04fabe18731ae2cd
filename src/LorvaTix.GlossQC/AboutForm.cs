/*
 * Fills the about dialog on load. It translates the caption and button, then shows the software
 * name and the application's product version. Below them it shows either a not-connected notice or
 * a block of meter details.
 */
using System;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Globalization;
using LorvaTix.Models.Settings;

namespace LorvaTix.GlossQC
{
    /// <summary>
    /// 关于：程序名称与版本，已连接时显示仪器信息
    /// </summary>
    public partial class AboutForm : BaseForm
    {
        /// <summary>
        /// 创建关于窗体
        /// </summary>
        public AboutForm()
        {
            InitializeComponent();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            Text = Text.ToMultiLanguage();
            btnOK.Text = btnOK.Text.ToMultiLanguage();
            labSoftware.Text = GlobalSettings.ApplyInfo.SoftwareName;
            // Application.ProductVersion is read from the assembly's version attributes and
            // follows a translated "版本" prefix.
            labVersion.Text = "版本".ToMultiLanguage() + ": " + Application.ProductVersion;
            // The early return means GlobalSettings.DeviceInfo is read only while a connection
            // exists.
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                labDevice.Text = "仪器未连接".ToMultiLanguage();
                return;
            }
            DeviceInfo info = GlobalSettings.DeviceInfo;
            // Six lines joined with Environment.NewLine; labDevice is laid out 100 px tall to hold
            // them.
            labDevice.Text = string.Join(Environment.NewLine, new[]
            {
                "仪器信息".ToMultiLanguage(),
                "型号".ToMultiLanguage() + ": " + info.DisplayModel,
                "序列号".ToMultiLanguage() + ": " + info.SerialNumber,
                "软件版本号".ToMultiLanguage() + ": " + info.SoftwareVersion,
                "硬件版本号".ToMultiLanguage() + ": " + info.HardwareVersion,
                "串口名称".ToMultiLanguage() + ": " + GlobalSettings.DeviceConnection.ConnectedId
            });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
