/*
 * Acts as the central static store for settings. Each setting is loaded lazily from
 * Settings\{TypeName}.xml on first read; if the file is missing or unreadable, the type's factory
 * default is created and written back. Each setter replaces the cached instance and saves it at
 * once, but changing properties on a returned instance is not saved until it is assigned again or
 * Save is called. LoadSettings must run at startup so the language is loaded before any defaults
 * are created. The class also derives the connected device's angles from its model name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Tools;

namespace LorvaTix.Models.Settings
{
    /// <summary>
    /// 全局设置：赋值即保存为 XML（数据目录 Settings 下，文件名为类型名），启动时由 LoadSettings 读回
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>
        /// Serialises file writes between threads. Loading does not take this lock.
        /// </summary>
        private static readonly object saveLock = new object();
        private static ApplySetting applySetting;
        private static XGlossQC_DeviceSetting qcDeviceSetting;
        private static XGlossQC_MeasureSetting qcMeasureSetting;
        private static XGlossQC_ToleranceSetting qcToleranceSetting;
        private static XGlossQC_PrintSetting qcPrintSetting;
        private static DeviceCalibrationInfo deviceCalibrationInfo;

        public static readonly ApplyInfo ApplyInfo = new ApplyInfo();
        public static readonly QcDockInfo QcDockInfo = new QcDockInfo();
        public static readonly DeviceConnection DeviceConnection = new DeviceConnection();
        public static readonly DeviceInfo DeviceInfo = new DeviceInfo();
        /// <summary>已缓存的仪器功能配置</summary>
        public static List<Feature> DeviceFeatures { get; set; } = new List<Feature>();

        public static ApplySetting ApplySetting
        {
            get { return applySetting ?? (applySetting = Load(() => new ApplySetting())); }
            set { applySetting = value; Save(value); }
        }
        public static XGlossQC_DeviceSetting QCDeviceSetting
        {
            get { return qcDeviceSetting ?? (qcDeviceSetting = Load(XGlossQC_DeviceSetting.CreateDefault)); }
            set { qcDeviceSetting = value; Save(value); }
        }
        public static XGlossQC_MeasureSetting QCMeasureSetting
        {
            get { return qcMeasureSetting ?? (qcMeasureSetting = Load(XGlossQC_MeasureSetting.CreateDefault)); }
            set { qcMeasureSetting = value; Save(value); }
        }
        public static XGlossQC_ToleranceSetting QCToleranceSetting
        {
            get { return qcToleranceSetting ?? (qcToleranceSetting = Load(XGlossQC_ToleranceSetting.CreateDefault)); }
            set { qcToleranceSetting = value; Save(value); }
        }
        public static XGlossQC_PrintSetting QCPrintSetting
        {
            get { return qcPrintSetting ?? (qcPrintSetting = Load(XGlossQC_PrintSetting.CreateDefault)); }
            set { qcPrintSetting = value; Save(value); }
        }
        /// <summary>
        /// There is no setter; changes are persisted by calling DeviceCalibrationInfo.Save.
        /// </summary>
        public static DeviceCalibrationInfo DeviceCalibrationInfo
        {
            get { return deviceCalibrationInfo ?? (deviceCalibrationInfo = Load(() => new DeviceCalibrationInfo())); }
        }

        /// <summary>
        /// 启动时读取全部设置与语言库（首次启动写入默认设置）
        /// </summary>
        public static void LoadSettings()
        {
            // Clears every cache so the getters below read from disk again.
            applySetting = null; qcDeviceSetting = null; qcMeasureSetting = null;
            qcToleranceSetting = null; qcPrintSetting = null; deviceCalibrationInfo = null;
            // The language must load first, because the CreateDefault methods translate captions
            // through ToMultiLanguage. If this order were reversed, defaults written on first run
            // would keep their Chinese captions.
            GlobalLanguage.Load(ApplySetting.Language);
            // The array only exists to touch each getter, so every setting loads now and any
            // missing file is created.
            var touch = new object[] { QCDeviceSetting, QCMeasureSetting, QCToleranceSetting, QCPrintSetting, DeviceCalibrationInfo };
        }

        /// <summary>
        /// 当前仪器可测角度（由型号中的 20/60/85 得出，型号中无角度数字则三角度）；未连接仪器时为空列表，表示不限角度
        /// </summary>
        public static List<EnumMeasureAngle> GetCurrentDeviceMeasureAngles(bool onlyConnected = true)
        {
            var angles = new List<EnumMeasureAngle>();
            // Passing onlyConnected = false allows a model remembered after disconnection to be
            // used. An empty DisplayModel always gives an empty list.
            if ((onlyConnected && !DeviceConnection.IsConnected) || string.IsNullOrEmpty(DeviceInfo.DisplayModel)) return angles;
            // Each run of digits counts as one number. A model named "GM 20/60" matches 20 and 60,
            // while "GX268" matches 268, which is no angle, so it falls back to all three.
            foreach (Match m in Regex.Matches(DeviceInfo.DisplayModel, @"\d+"))
            {
                foreach (EnumMeasureAngle angle in Enum.GetValues(typeof(EnumMeasureAngle)))
                {
                    if (m.Value == ((int)angle).ToString() && !angles.Contains(angle)) angles.Add(angle);
                }
            }
            if (angles.Count == 0) angles.AddRange(new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 });
            // Sorts by the enum's numeric value, so the order is always 20, 60, 85.
            angles.Sort();
            return angles;
        }

        /// <summary>保存设置到 XML 文件</summary>
        public static void Save<T>(T value) where T : class
        {
            try
            {
                // Failures are logged and swallowed, so callers are not told when a save fails.
                lock (saveLock) XmlTool.SerializeToFile(value, FilePath<T>());
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("保存配置失败：" + typeof(T).Name, e);
            }
        }

        private static string FilePath<T>()
        {
            return Path.Combine(ApplyInfo.SettingsPath, typeof(T).Name + ".xml");
        }

        private static T Load<T>(Func<T> create) where T : class
        {
            T value = null;
            string path = FilePath<T>();
            try
            {
                // If deserialization fails, the error is logged and value stays null. The code
                // below then overwrites the unreadable file with defaults.
                if (File.Exists(path)) value = XmlTool.DeserializeFromFile<T>(path);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("读取配置失败：" + path, e);
            }
            if (value == null)
            {
                value = create();
                // Writes the default so the next start finds a file.
                Save(value);
            }
            return value;
        }
    }
}
