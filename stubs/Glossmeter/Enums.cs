// Stand-in for the gloss meter SDK (not served): its enums.
namespace Glossmeter.Enums
{
    /// <summary>连接方式</summary>
    public enum EnumConnectType
    {
        /// <summary>串口</summary>
        Hardware = 0
    }

    /// <summary>校准类型（值与程序的校准枚举一致）</summary>
    public enum EnumCalibrationType
    {
        /// <summary>零校准</summary>
        ZeroCalibration = 0,
        /// <summary>白板校准</summary>
        Calibration = 1
    }

    /// <summary>错误码</summary>
    public enum EnumErrorCode
    {
        /// <summary>成功</summary>
        Success = 0,
        /// <summary>设备未连接</summary>
        NotConnected = 2,
        /// <summary>测量失败</summary>
        MeasureFailed,
        /// <summary>无数据</summary>
        NoData,
        /// <summary>序号越界</summary>
        IndexOutOfRange,
        /// <summary>名称重复</summary>
        ExceedNameMax,
        /// <summary>标样已满</summary>
        StandardMax,
        /// <summary>参数错误</summary>
        ParameterError
    }
}
