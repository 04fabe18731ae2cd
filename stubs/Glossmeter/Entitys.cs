// Stand-in for the gloss meter SDK (not served): result and data classes.
using System;
using Glossmeter.Enums;

namespace Glossmeter.Entitys
{
    /// <summary>光泽测量结果（Gloss 为校正值，OriGloss 为原始值）</summary>
    [Serializable]
    public class GlossMeasureResult
    {
        /// <summary>名称</summary>
        public string Name { get; set; }
        /// <summary>20° 光泽</summary>
        public float Gloss_20 { get; set; }
        /// <summary>60° 光泽</summary>
        public float Gloss_60 { get; set; }
        /// <summary>85° 光泽</summary>
        public float Gloss_85 { get; set; }
        /// <summary>20° 原始光泽</summary>
        public float OriGloss_20 { get; set; }
        /// <summary>60° 原始光泽</summary>
        public float OriGloss_60 { get; set; }
        /// <summary>85° 原始光泽</summary>
        public float OriGloss_85 { get; set; }

        internal GlossMeasureResult Clone() { return (GlossMeasureResult)MemberwiseClone(); }
    }

    /// <summary>最近一次测量的原始数据</summary>
    [Serializable]
    public class GlossStandardizeRawData
    {
        /// <summary>20° 原始值</summary>
        public float Raw_20 { get; set; }
        /// <summary>60° 原始值</summary>
        public float Raw_60 { get; set; }
        /// <summary>85° 原始值</summary>
        public float Raw_85 { get; set; }
        /// <summary>测量时间</summary>
        public DateTime Time { get; set; }
    }

    /// <summary>设备基本信息</summary>
    public class DeviceBaseInfo
    {
        /// <summary>连接名（串口）</summary>
        public string ConnectName { get; set; }
        /// <summary>是否已连接</summary>
        public bool IsConnected { get; set; }
        /// <summary>序列号</summary>
        public string SerialNumber { get; set; }
        /// <summary>设备编码</summary>
        public int DeviceCode { get; set; }
        /// <summary>显示型号</summary>
        public string DisplayModel { get; set; }
        /// <summary>软件版本</summary>
        public string SoftwareVersion { get; set; }
        /// <summary>硬件版本</summary>
        public string HardwareVersion { get; set; }
        /// <summary>内部编码</summary>
        public string InternalCode { get; set; }
        /// <summary>是否样机</summary>
        public bool IsPrototype { get; set; }
        /// <summary>是否中性机</summary>
        public bool IsNeutral { get; set; }
    }

    /// <summary>指令结果</summary>
    public class DeviceResult
    {
        /// <summary>是否成功</summary>
        public bool Success => ErrorCode == EnumErrorCode.Success;
        /// <summary>错误码</summary>
        public EnumErrorCode ErrorCode { get; set; }
    }

    /// <summary>带数据的指令结果</summary>
    public class DeviceResult<T> : DeviceResult
    {
        /// <summary>数据</summary>
        public T Result { get; set; }
    }

    /// <summary>带条数的指令结果</summary>
    public class CountResult : DeviceResult
    {
        /// <summary>条数</summary>
        public int Count { get; set; }
    }
}
