// Stand-in for the gloss meter SDK (not served): the structures the meter exchanges.
namespace Glossmeter.Structs
{
    /// <summary>仪器中的标样</summary>
    public struct StructGlossStandard
    {
        /// <summary>状态（1 有效）</summary>
        public byte State;
        /// <summary>名称（以 0 结尾的字节）</summary>
        public byte[] Name;
        /// <summary>20° 标准值</summary>
        public float Stand20;
        /// <summary>60° 标准值</summary>
        public float Stand60;
        /// <summary>85° 标准值</summary>
        public float Stand85;
        /// <summary>容差</summary>
        public float Diff;
        /// <summary>时间（Unix 秒）</summary>
        public uint Time;
        /// <summary>试样条数</summary>
        public int RecordNum;
    }

    /// <summary>设备信息</summary>
    public struct StructDeviceInfo
    {
        /// <summary>型号</summary>
        public string Model;
        /// <summary>序列号</summary>
        public string SerialNumber;
        /// <summary>设备编码</summary>
        public int DeviceCode;
        /// <summary>软件版本</summary>
        public string SoftwareVersion;
        /// <summary>硬件版本</summary>
        public string HardwareVersion;
    }
}
