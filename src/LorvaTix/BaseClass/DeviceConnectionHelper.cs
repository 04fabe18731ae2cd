/*
 * Keeps one static glossmeter connection over a serial port and passes its events up to the
 * application. Connects start from InitConnect's port scan, from the port-added handler, or from
 * OpenConnect. Each claims Device under deviceLock only while it is null, so the first caller
 * wins, and a failed open puts Device back to null. Connect-change events go to
 * UpdateDeviceListInfoAsync, which fills or clears GlobalSettings, drops Device on disconnect and
 * notifies ConnectStatusCallback. InitConnect subscribes every handler, so it must run before
 * hot-plug or status events reach this class.
 */
using Glossmeter;
using Glossmeter.Entitys;
using Glossmeter.Enums;
using Glossmeter.Interface;
using Glossmeter.Structs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorvaTix.Api;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Params;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;

namespace LorvaTix.BaseClass
{
    public partial class DeviceConnectionHelper
    {
        /// <summary>
        /// A fresh hardware IDevice is built for every connect attempt, and the WMI helper both
        /// lists ports and raises their add and remove events.
        /// </summary>
        private static readonly DeviceFactory factory = new DeviceFactory();
        private static readonly SerialPortWmiHelper wmiHelper = new SerialPortWmiHelper();
        /// <summary>
        /// Guards taking Device for a new connect, so a connect still opening is not overwritten.
        /// </summary>
        private static readonly object deviceLock = new object();

        /// <summary>
        /// Kept as an int of EnumExecutionStatus and not locked; commands set Busy before awaiting
        /// the device and Open after, and connect paths reset it to Open.
        /// </summary>
        public static int ExecutionStatus = (int)EnumExecutionStatus.Open;

        #region 属性

        /// <summary>
        /// Called with the new status after GlobalSettings has been updated, and only for events
        /// from the port Device holds.
        /// </summary>
        public static Action<bool> ConnectStatusCallback;

        /// <summary>
        /// Raised for every key-press result the device reports, with the connect name and the
        /// measurement.
        /// </summary>
        public static Action<string, GlossMeasureResult> ButtonClick;

        /// <summary>
        /// This is false both with no Device and while an Open is still in progress, so commands
        /// issued during a connect get the not-connected result.
        /// </summary>
        public static bool IsConnected => Device?.Info.IsConnected ?? false;

        /// <summary>
        /// 设备对象
        /// </summary>
        private static IDevice Device { get; set; }

        #endregion

        #region 通用接口

        /// <summary>
        /// 获取枚举串口(COM)
        /// </summary>
        /// <returns></returns>
        public static List<string> GetExistingPorts()
        {
            return wmiHelper.GetExistingPorts();
        }

        /// <summary>
        /// 初始化连接
        /// </summary>
        public static async void InitConnect()
        {
            // Handlers are attached before the scan, so a port plugged in mid-scan competes for
            // Device through the same lock.
            wmiHelper.SerialPortAdded += SerialPort_SerialPortAdded;
            wmiHelper.SerialPortRemoved += SerialPort_SerialPortRemoved;
            DeviceEventHandler.ConnectChange += UpdateDeviceListInfoAsync;

            DeviceEventHandler.Click += OnButtonClick;  //监听按键回调

            // Tries each existing port in turn and keeps the first device that opens; when none
            // opens, Device ends as null. It stops when another connect holds Device.
            var existingPorts = wmiHelper.GetExistingPorts();
            foreach (var port in existingPorts)
            {
                lock (deviceLock)
                {
                    // This is a break and not a continue: another path already owns Device, so
                    // scanning the rest would be pointless.
                    if (Device != null) break;
                    Device = factory.InitDevice(Glossmeter.Enums.EnumConnectType.Hardware);
                }
                // Open is awaited outside the lock because C# does not allow await inside a lock
                // statement.
                if (await Device.Open(port))
                    break;

                // Clearing Device lets the next port in the loop, or another connect path, claim
                // it.
                Device = null;
            }
        }

        /// <summary>
        /// 按键回调
        /// </summary>
        /// <param name="connectName"></param>
        /// <param name="measureResult"></param>
        private static void OnButtonClick(string connectName, GlossMeasureResult measureResult)
        {
            // 通知到上层
            ButtonClick?.Invoke(connectName, measureResult);
        }

        /// <summary>
        /// 串口设备触发插入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="port"></param>
        private static async void SerialPort_SerialPortAdded(object sender, string port)
        {
            // Only one instrument is held at a time; a port plugged in while connected or
            // connecting is ignored.
            lock (deviceLock)
            {
                if (Device != null) return;
                Device = factory.InitDevice(Glossmeter.Enums.EnumConnectType.Hardware);
            }
            // The status is reset before opening, so a Busy left over from an earlier device does
            // not carry over.
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            if (!await Device.Open(port))
                Device = null;
        }

        /// <summary>
        /// 串口设备触发拔出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="port"></param>
        private static void SerialPort_SerialPortRemoved(object sender, string port)
        {
            // Device is not cleared here; it becomes null only when UpdateDeviceListInfoAsync
            // receives a false status.
            if (IsConnected && Device.Info.ConnectName == port)
                Device.Close();
        }

        /// <summary>
        /// 根据选中项连接对应的设备
        /// </summary>
        /// <param name="port"></param>
        public static async Task<bool> OpenConnect(string port)
        {
            // Returns false without touching the current connection when a device is already
            // connected or connecting.
            lock (deviceLock)
            {
                if (Device != null) return false;
                Device = factory.InitDevice(Glossmeter.Enums.EnumConnectType.Hardware);
            }
            ExecutionStatus = (int)EnumExecutionStatus.Open;

            var ret = await Device.Open(port);
            if (!ret)
                Device = null;
            return ret;
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        public static void CloseConnect()
        {
            // Calling this with no connected device does nothing.
            if (!IsConnected) return;
            Device.Close();
        }

        /// <summary>
        /// 连接状态回调
        /// </summary>
        /// <param name="portName"></param>
        /// <param name="status"></param>
        private static void UpdateDeviceListInfoAsync(string portName, bool status)
        {
            // Events from any port other than the held one are dropped, so another port's status
            // never touches GlobalSettings.
            if (Device == null || Device.Info.ConnectName != portName)
                return;

            if (status)
            {
                GlobalSettings.DeviceConnection.IsConnected = true;
                GlobalSettings.DeviceConnection.ConnectType = LorvaTix.Models.Enums.EnumConnectType.Hardware;
                GlobalSettings.DeviceConnection.ConnectedId = portName;
                GlobalSettings.DeviceConnection.ConnectedName = string.Empty;

                GlobalSettings.DeviceInfo.SerialNumber = Device.Info.SerialNumber;
                GlobalSettings.DeviceInfo.DeviceCode = Device.Info.DeviceCode;
                GlobalSettings.DeviceInfo.DisplayModel = Device.Info.DisplayModel;
                GlobalSettings.DeviceInfo.SoftwareVersion = Device.Info.SoftwareVersion;
                GlobalSettings.DeviceInfo.HardwareVersion = Device.Info.HardwareVersion;
                GlobalSettings.DeviceInfo.InternalCode = Device.Info.InternalCode;
                GlobalSettings.DeviceInfo.IsPrototype = Device.Info.IsPrototype;
                GlobalSettings.DeviceInfo.IsNeutral = Device.Info.IsNeutral;

                // The feature lookup runs on a separate task so this handler returns at once; it
                // uses the DeviceCode copied just above.
                Task.Factory.StartNew(() =>
                {
                    LorvaTix.BaseClass.Device.DeviceFeatureHelper.GetLatestFeature(GlobalSettings.DeviceInfo.DeviceCode);
                });
            }
            else
            {
                // Device is cleared before settings and callback, so a connect made from the
                // callback can claim a new device.
                Device = null;
                GlobalSettings.DeviceConnection.IsConnected = false;
                GlobalSettings.DeviceConnection.ConnectType = LorvaTix.Models.Enums.EnumConnectType.Hardware;
                GlobalSettings.DeviceConnection.ConnectedId = string.Empty;
                GlobalSettings.DeviceConnection.ConnectedName = string.Empty;

                GlobalSettings.DeviceInfo.ClearDeviceInfo();
            }

            // 通知到上层
            ConnectStatusCallback?.Invoke(status);
        }

        /// <summary>
        /// 通用函数，根据返回的错误码获取错误信息，提高通用性
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string GetCodeErrorMessage(int code)
        {
            // Codes 0 and 1 give an empty string and any other code gives null, which makes the
            // caller's ?? fall back to its own localized failure text; for example, code 5 becomes
            // null and then "读取设备信息失败".
            string rtnResult;
            switch (code) //通用错误码处理
            {
                case 0:
                case 1:
                    rtnResult = string.Empty;
                    break;
                default:
                    rtnResult = null;
                    break;
            }

            return rtnResult;
        }

        /// <summary>
        /// 读取设备信息
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<StructDeviceInfo>> ReadDeviceInfoAsync()
        {
            if (!IsConnected)
                return new ReturnResult<StructDeviceInfo>
                {
                    Success = false,
                    Message = MultiLanguage.ToMultiLanguage("设备未连接")
                };

            // Busy covers only the awaited device call.
            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.ReadDeviceInfoAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;

            // Success is taken from reData and does not depend on the code mapping; the message is
            // empty for codes 0 and 1.
            return new ReturnResult<StructDeviceInfo>
            {
                Success = reData.Success,
                Message = GetCodeErrorMessage((int)reData.ErrorCode) ??
                          MultiLanguage.ToMultiLanguage("读取设备信息失败"),
                Result = reData.Result
            };
        }

        #endregion
    }

}
