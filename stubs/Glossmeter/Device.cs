// Stand-in for the gloss meter SDK and the meter (not served): a simulated gloss meter in process, set up by GLOSSMETER_* variables.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Glossmeter.Entitys;
using Glossmeter.Enums;
using Glossmeter.Interface;
using Glossmeter.Structs;

namespace Glossmeter.Interface
{
    /// <summary>设备</summary>
    public interface IDevice
    {
        /// <summary>设备信息</summary>
        DeviceBaseInfo Info { get; }

        /// <summary>光泽仪指令</summary>
        GlossFunctions Gloss { get; }

        /// <summary>打开串口连接</summary>
        Task<bool> Open(string portName);

        /// <summary>关闭连接</summary>
        void Close();

        /// <summary>读取设备信息</summary>
        Task<DeviceResult<StructDeviceInfo>> ReadDeviceInfoAsync();
    }
}

namespace Glossmeter
{
    /// <summary>设备事件</summary>
    public static class DeviceEventHandler
    {
        /// <summary>连接状态变化（串口名，是否已连接）</summary>
        public static event Action<string, bool> ConnectChange;

        /// <summary>仪器按键测量（串口名，测量结果）</summary>
        public static event Action<string, GlossMeasureResult> Click;

        internal static void OnConnectChange(string port, bool status) { ConnectChange?.Invoke(port, status); }

        internal static void OnClick(string port, GlossMeasureResult result) { Click?.Invoke(port, result); }
    }

    /// <summary>设备工厂</summary>
    public class DeviceFactory
    {
        /// <summary>创建设备对象</summary>
        public IDevice InitDevice(EnumConnectType connectType)
        {
            return new GlossDevice();
        }
    }

    internal class GlossDevice : IDevice
    {
        private Timer pressTimer;

        public DeviceBaseInfo Info { get; } = new DeviceBaseInfo();

        public GlossFunctions Gloss { get; }

        public GlossDevice() { Gloss = new GlossFunctions(this); }

        public Task<bool> Open(string portName)
        {
            return Task.Run(() =>
            {
                lock (Meter.Sync)
                {
                    if (Info.IsConnected) return true;
                    // The meter answers only on its own port, and only while that port exists; the OS port is never opened.
                    if (string.IsNullOrEmpty(portName) || portName != Environment.GetEnvironmentVariable("GLOSSMETER_PORT")
                        || !SerialPort.GetPortNames().Contains(portName)) return false;
                    int code;
                    Info.ConnectName = portName;
                    Info.DisplayModel = Meter.Env("GLOSSMETER_MODEL", "GM-3");
                    Info.SerialNumber = Meter.Env("GLOSSMETER_SERIAL", "GM0000001");
                    Info.DeviceCode = int.TryParse(Meter.Env("GLOSSMETER_DEVICECODE", ""), out code) ? code : 1001;
                    Info.SoftwareVersion = Meter.Env("GLOSSMETER_SOFTWARE", "1.0.0");
                    Info.HardwareVersion = Meter.Env("GLOSSMETER_HARDWARE", "1.0");
                    Info.InternalCode = Meter.Env("GLOSSMETER_INTERNALCODE", "GM3");
                    Info.IsNeutral = Meter.IsNeutral;
                    Info.IsConnected = true;
                    pressTimer = new Timer(PollPress, null, 300, 300);
                }
                DeviceEventHandler.OnConnectChange(portName, true);
                return true;
            });
        }

        public void Close()
        {
            lock (Meter.Sync)
            {
                if (!Info.IsConnected) return;
                Info.IsConnected = false;
                pressTimer.Dispose();
            }
            DeviceEventHandler.OnConnectChange(Info.ConnectName, false);
        }

        public Task<DeviceResult<StructDeviceInfo>> ReadDeviceInfoAsync()
        {
            return Gloss.Run(() => new DeviceResult<StructDeviceInfo>
            {
                Result = new StructDeviceInfo
                {
                    Model = Info.DisplayModel, SerialNumber = Info.SerialNumber, DeviceCode = Info.DeviceCode,
                    SoftwareVersion = Info.SoftwareVersion, HardwareVersion = Info.HardwareVersion
                }
            });
        }

        /// <summary>The meter's button: the file "$GLOSSMETER_READINGS.press" stands for one press.</summary>
        private void PollPress(object state)
        {
            string press = Meter.ReadingsFile + ".press";
            if (Meter.ReadingsFile == null || !File.Exists(press)) return;
            GlossMeasureResult result;
            lock (Meter.Sync)
            {
                if (!Info.IsConnected || !File.Exists(press)) return;
                result = Meter.Measure(true).Result;
                File.Delete(press);
            }
            if (result != null) DeviceEventHandler.OnClick(Info.ConnectName, result);
        }
    }

    /// <summary>光泽仪指令</summary>
    public sealed class GlossFunctions
    {
        private readonly GlossDevice device;

        internal GlossFunctions(GlossDevice device) { this.device = device; }

        internal Task<R> Run<R>(Func<R> call) where R : DeviceResult, new()
        {
            return Task.Run(() =>
            {
                lock (Meter.Sync)
                    return device.Info.IsConnected ? call() : new R { ErrorCode = EnumErrorCode.NotConnected };
            });
        }

        private static DeviceResult<T> Ok<T>(T value) { return new DeviceResult<T> { Result = value }; }

        private static DeviceResult<T> Fail<T>(EnumErrorCode code) { return new DeviceResult<T> { ErrorCode = code }; }

        private static DeviceResult Code(bool ok, EnumErrorCode code)
        {
            return new DeviceResult { ErrorCode = ok ? EnumErrorCode.Success : code };
        }

        private static DeviceResult<GlossMeasureResult> Item(List<GlossMeasureResult> list, int index)
        {
            return index >= 0 && index < list.Count && list[index] != null ? Ok(list[index].Clone()) : Fail<GlossMeasureResult>(EnumErrorCode.IndexOutOfRange);
        }

        /// <summary>测量（记为最后一个标样下的试样）</summary>
        public Task<DeviceResult<GlossMeasureResult>> SendMeasureAsync() { return Run(() => Meter.Measure(true)); }

        /// <summary>定标测量</summary>
        public Task<DeviceResult<GlossMeasureResult>> SendSelfMeasureAsync() { return Run(() => Meter.Measure(false)); }

        /// <summary>标准化测量</summary>
        public Task<DeviceResult<GlossMeasureResult>> SendStandardizeMeasureAsync() { return Run(() => Meter.Measure(false)); }

        /// <summary>校准</summary>
        public Task<DeviceResult> SendCalibrationAsync(EnumCalibrationType calibrationType)
        {
            return Run(() => Code(Enum.IsDefined(typeof(EnumCalibrationType), calibrationType), EnumErrorCode.ParameterError));
        }

        /// <summary>标样条数</summary>
        public Task<DeviceResult<int>> ReadStandardsCountAsync() { return Run(() => Ok(Meter.Standards.Count)); }

        /// <summary>某标样下的试样条数</summary>
        public Task<DeviceResult<int>> ReadSamplesCountAsync(int standardIndex)
        {
            return Run(() => standardIndex >= 0 && standardIndex < Meter.Standards.Count
                ? Ok(Meter.Standards[standardIndex].Samples.Count) : Fail<int>(EnumErrorCode.IndexOutOfRange));
        }

        /// <summary>读取标样</summary>
        public Task<DeviceResult<GlossMeasureResult>> ReadSingleStandardAsync(int index)
        {
            return Run(() => Item(Meter.Standards.Select(s => s.ToResult()).ToList(), index));
        }

        /// <summary>读取试样</summary>
        public Task<DeviceResult<GlossMeasureResult>> ReadSingleSampleAsync(int standardIndex, int sampleIndex)
        {
            return Run(() => standardIndex >= 0 && standardIndex < Meter.Standards.Count
                ? Item(Meter.Standards[standardIndex].Samples, sampleIndex) : Fail<GlossMeasureResult>(EnumErrorCode.IndexOutOfRange));
        }

        /// <summary>新建标样（同名：ExceedNameMax；已满：StandardMax）</summary>
        public Task<DeviceResult> SendNewStandardAsync(StructGlossStandard data)
        {
            return Run(() =>
            {
                string name = Meter.DecodeName(data.Name);
                if (Meter.Standards.Exists(s => Meter.DecodeName(s.Data.Name) == name)) return Code(false, EnumErrorCode.ExceedNameMax);
                if (Meter.Standards.Count >= Meter.StandardCapacity) return Code(false, EnumErrorCode.StandardMax);
                data.Name = (byte[])data.Name?.Clone();
                Meter.Standards.Add(new StoredStandard { Data = data });
                return Code(true, EnumErrorCode.Success);
            });
        }

        /// <summary>删除单条标样（连同其试样）</summary>
        public async Task<bool> SendDelSingleStandardAsync(int index)
        {
            return (await Run(() =>
            {
                bool ok = index >= 0 && index < Meter.Standards.Count;
                if (ok) Meter.Standards.RemoveAt(index);
                return Code(ok, EnumErrorCode.IndexOutOfRange);
            }).ConfigureAwait(false)).Success;
        }

        /// <summary>删除所有标样</summary>
        public async Task<bool> SendDelAllStandardAsyc()
        {
            return (await Run(() => { Meter.Standards.Clear(); return Code(true, EnumErrorCode.Success); }).ConfigureAwait(false)).Success;
        }

        /// <summary>定标数据条数</summary>
        public Task<CountResult> ReadSelfDataCountAsync()
        {
            return Run(() => new CountResult { Count = Meter.CompactSelfData().Count });
        }

        /// <summary>读取单条定标数据</summary>
        public Task<DeviceResult<GlossMeasureResult>> ReadSingleSelfDataAsync(int index)
        {
            return Run(() => Item(Meter.CompactSelfData(), index));
        }

        /// <summary>删除单条定标数据（序号在下一条其他定标指令前不变）</summary>
        public Task<DeviceResult> SendDelSelfDataAsync(int index)
        {
            return Run(() =>
            {
                bool ok = index >= 0 && index < Meter.SelfData.Count && Meter.SelfData[index] != null;
                if (ok) Meter.SelfData[index] = null;
                return Code(ok, EnumErrorCode.IndexOutOfRange);
            });
        }

        /// <summary>下载定标数据</summary>
        public Task<DeviceResult> SendSelfDataAsync(GlossMeasureResult data)
        {
            return Run(() =>
            {
                if (data != null) Meter.CompactSelfData().Add(data.Clone());
                return Code(data != null, EnumErrorCode.ParameterError);
            });
        }

        /// <summary>读取标准板数据</summary>
        public Task<DeviceResult<GlossMeasureResult>> ReadStandardBoardDataAsync() { return Run(() => Ok(Meter.Board.Clone())); }

        /// <summary>下载标准板数据</summary>
        public Task<DeviceResult> SendStandardBoardDataAsync(GlossMeasureResult data)
        {
            return Run(() =>
            {
                if (data != null) Meter.Board = data.Clone();
                return Code(data != null, EnumErrorCode.ParameterError);
            });
        }

        /// <summary>读取标准化系数（按类型保存；未下载过为默认值）</summary>
        public Task<DeviceResult<T>> ReadStandardizeCoefficientAsync<T>() where T : struct
        {
            return Run(() =>
            {
                object value;
                return Ok(Meter.Coefficients.TryGetValue(typeof(T), out value) ? (T)value : default(T));
            });
        }

        /// <summary>下载标准化系数</summary>
        public Task<DeviceResult> SendStandardizeCoefficientAsync<T>(T content) where T : struct
        {
            return Run(() => { Meter.Coefficients[typeof(T)] = content; return Code(true, EnumErrorCode.Success); });
        }

        /// <summary>最近一次测量的原始数据</summary>
        public Task<DeviceResult<GlossStandardizeRawData>> ReadStandardizeRawDataAsync()
        {
            return Run(() => Meter.Raw != null ? Ok(Meter.Raw) : Fail<GlossStandardizeRawData>(EnumErrorCode.NoData));
        }
    }

    internal class StoredStandard
    {
        public StructGlossStandard Data;
        public readonly List<GlossMeasureResult> Samples = new List<GlossMeasureResult>();

        public GlossMeasureResult ToResult()
        {
            return new GlossMeasureResult
            {
                Name = Meter.DecodeName(Data.Name), Gloss_20 = Data.Stand20, Gloss_60 = Data.Stand60, Gloss_85 = Data.Stand85,
                OriGloss_20 = Data.Stand20, OriGloss_60 = Data.Stand60, OriGloss_85 = Data.Stand85
            };
        }
    }

    /// <summary>The meter's memory for the session (one meter per process); guarded by Sync.</summary>
    internal static class Meter
    {
        internal static readonly object Sync = new object();
        internal const int StandardCapacity = 100;
        internal static readonly List<StoredStandard> Standards = new List<StoredStandard>();
        // A deleted record stays as null until the next other self-data call, so indexes hold during a run of deletes.
        internal static readonly List<GlossMeasureResult> SelfData = new List<GlossMeasureResult>();
        internal static readonly Dictionary<Type, object> Coefficients = new Dictionary<Type, object>();
        internal static GlossMeasureResult Board = new GlossMeasureResult
        {
            Gloss_20 = 89.5f, Gloss_60 = 93.2f, Gloss_85 = 99.3f, OriGloss_20 = 89.5f, OriGloss_60 = 93.2f, OriGloss_85 = 99.3f
        };
        internal static GlossStandardizeRawData Raw;
        private static int next;

        internal static string ReadingsFile => Environment.GetEnvironmentVariable("GLOSSMETER_READINGS");

        internal static string Env(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        /// <summary>A neutral meter (GLOSSMETER_NEUTRAL=1) keeps names in UTF-8, the others in GB2312.</summary>
        internal static bool IsNeutral => Env("GLOSSMETER_NEUTRAL", "0") == "1";

        internal static string DecodeName(byte[] name)
        {
            if (name == null) return string.Empty;
            int end = Array.IndexOf(name, (byte)0);
            return Encoding.GetEncoding(IsNeutral ? "utf-8" : "gb2312").GetString(name, 0, end < 0 ? name.Length : end);
        }

        internal static List<GlossMeasureResult> CompactSelfData()
        {
            SelfData.RemoveAll(d => d == null);
            return SelfData;
        }

        /// <summary>Takes the next "g20 g60 g85" line of the readings file; a sample is kept under the last standard.</summary>
        internal static DeviceResult<GlossMeasureResult> Measure(bool sample)
        {
            string file = ReadingsFile;
            string[] lines = file != null && File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Trim().Length > 0).ToArray() : new string[0];
            if (lines.Length == 0) return new DeviceResult<GlossMeasureResult> { ErrorCode = EnumErrorCode.MeasureFailed };
            int line = next % lines.Length;
            next = line + 1;
            float[] g = lines[line].Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => { float v; return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : float.NaN; }).ToArray();
            if (g.Length < 3 || g.Take(3).Any(float.IsNaN)) return new DeviceResult<GlossMeasureResult> { ErrorCode = EnumErrorCode.MeasureFailed };
            Raw = new GlossStandardizeRawData { Raw_20 = g[0], Raw_60 = g[1], Raw_85 = g[2], Time = DateTime.Now };
            var result = new GlossMeasureResult { Gloss_20 = g[0], Gloss_60 = g[1], Gloss_85 = g[2], OriGloss_20 = g[0], OriGloss_60 = g[1], OriGloss_85 = g[2] };
            if (sample && Standards.Count > 0)
            {
                var samples = Standards[Standards.Count - 1].Samples;
                result.Name = "S" + (samples.Count + 1).ToString("D3");
                samples.Add(result.Clone());
            }
            return new DeviceResult<GlossMeasureResult> { Result = result };
        }
    }
}
