/*
 * Holds the live connection state, the connected device's identity, and its calibration record. A
 * calibration is due when it has never been done or when its interval in hours has passed.
 * DeviceCalibrationInfo persists itself through GlobalSettings.Save, which names the file after
 * the type.
 */
using System;
using LorvaTix.Models.Enums;

namespace LorvaTix.Models.Settings
{
    /// <summary>当前仪器连接状态</summary>
    public class DeviceConnection
    {
        public bool IsConnected { get; set; }
        public EnumConnectType ConnectType { get; set; }
        /// <summary>连接标识（串口名）</summary>
        public string ConnectedId { get; set; }
        public string ConnectedName { get; set; }
    }

    /// <summary>已连接仪器的身份信息</summary>
    public class DeviceInfo
    {
        public string SerialNumber { get; set; }
        public int DeviceCode { get; set; }
        public string DisplayModel { get; set; }
        public string SoftwareVersion { get; set; }
        public string HardwareVersion { get; set; }
        public string InternalCode { get; set; }
        public bool IsPrototype { get; set; }
        public bool IsNeutral { get; set; }

        /// <summary>断开后清空仪器信息</summary>
        public void ClearDeviceInfo()
        {
            // Uses empty strings rather than null, so GetCurrentDeviceMeasureAngles sees an empty
            // DisplayModel and returns no angles.
            SerialNumber = DisplayModel = SoftwareVersion = HardwareVersion = InternalCode = string.Empty;
            DeviceCode = 0;
            IsPrototype = IsNeutral = false;
        }
    }

    /// <summary>
    /// 仪器校准记录：上次校准时间，超过间隔即需重新校准
    /// </summary>
    public class DeviceCalibrationInfo
    {
        public DateTime? ZeroCalibrationTime { get; set; }
        public DateTime? CalibrationTime { get; set; }
        /// <summary>零点校准间隔（小时）</summary>
        public int ZeroCalibrationIntervalHours { get; set; } = 24;
        /// <summary>白板校准间隔（小时）</summary>
        public int CalibrationIntervalHours { get; set; } = 24;

        /// <summary>是否需要零点校准</summary>
        public bool IsNeedZeroCalibration()
        {
            return IsDue(ZeroCalibrationTime, ZeroCalibrationIntervalHours);
        }

        /// <summary>是否需要白板校准</summary>
        public bool IsNeedCalibration()
        {
            return IsDue(CalibrationTime, CalibrationIntervalHours);
        }

        private static bool IsDue(DateTime? time, int hours)
        {
            // Compares against local time with a strict less-than. For example, a calibration at
            // 08:00 with a 24-hour interval is not due at exactly 08:00 the next day, only after
            // it. A null time means the calibration was never done, so it is due.
            return time == null || time.Value.AddHours(hours) < DateTime.Now;
        }

        /// <summary>保存校准记录</summary>
        public void Save()
        {
            // Writes Settings\DeviceCalibrationInfo.xml. Changes to the instance are lost on
            // restart unless this is called.
            GlobalSettings.Save(this);
        }
    }
}
