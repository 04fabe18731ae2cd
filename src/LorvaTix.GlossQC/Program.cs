/*
 * Starts the WinForms application. It loads settings, sets the UI language, prepares the device
 * feature files, routes later language changes into the applied settings and starts the device
 * connection, each once and in this order, before the main window opens.
 */
using LorvaTix.BaseClass;
using LorvaTix.BaseClass.Device;
using LorvaTix.BaseClass.ToolClass;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using System;
using System.Windows.Forms;

namespace LorvaTix.GlossQC
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：读取设置与语言、加载仪器功能配置、连接仪器，然后打开主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalSettings.LoadSettings();
            FormMultiLanguage.SetLang(GlobalLanguage.DefaultLanguage, null);
            DeviceFeatureHelper.InitFeatureFiles();
            // The setting is read, changed and assigned back, so the new language goes through the
            // ApplySetting setter.
            ActionCallback.UpdateDefaultLanguage = language =>
            {
                var setting = GlobalSettings.ApplySetting;
                setting.Language = (EnumLanguage)language;
                GlobalSettings.ApplySetting = setting;
            };
            DeviceConnectionHelper.InitConnect();

            Application.Run(new FormMain());
        }
    }
}
