/*
 * Answers device-specific questions using the connection state and identity held in
 * GlobalSettings, so the answers change once a device connects or disconnects.
 */
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;

namespace LorvaTix.Models.Params
{
    /// <summary>
    /// 按已连接仪器的身份回答的仪器参数
    /// </summary>
    public class PDevice
    {
        /// <summary>仪器文字编码：中性版仪器为 utf-8，其余为 gb2312</summary>
        public static string GetDeviceEncoding()
        {
            // Returns gb2312 whenever no device is connected, even if DeviceInfo still holds
            // IsNeutral from an earlier device.
            return GlobalSettings.DeviceConnection.IsConnected && GlobalSettings.DeviceInfo.IsNeutral ? "utf-8" : "gb2312";
        }

        /// <summary>是否提供零点校准：多角度仪器提供</summary>
        public bool IsShowZeroCalibration()
        {
            // When disconnected, the angle list is empty, so this returns false. A single-angle
            // model also returns false.
            return GlobalSettings.GetCurrentDeviceMeasureAngles(true).Count > 1;
        }

        /// <summary>校准步骤的图片与提示；未随程序提供图片，图片路径为 null</summary>
        public void GetCalibrationImage(EnumCalibrationType type, out string imagePath, out string tipMessage)
        {
            imagePath = null;
            tipMessage = type == EnumCalibrationType.ZeroCalibration
                ? "请将仪器放在零点校准盒上，然后点击开始校准".ToMultiLanguage()
                : "请将仪器放在标准板上，然后点击开始校准".ToMultiLanguage();
        }
    }
}
