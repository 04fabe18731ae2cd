/*
 * Declares the enumerations shared by the models. Each member's Description holds the Chinese
 * display text, which MultiLanguage.ToMultiLanguage<T> uses as the key into the phrase table. The
 * angle members use the degree number as their value, and other code relies on that number.
 */
using System.ComponentModel;

namespace LorvaTix.Models.Enums
{
    /// <summary>测量数据类型</summary>
    public enum EnumMeasureDataType
    {
        /// <summary>
        /// Numbering starts at 1, so default(EnumMeasureDataType), which is 0, is not a named
        /// member.
        /// </summary>
        [Description("标样")] Standard = 1,
        [Description("试样")] Sample = 2
    }

    /// <summary>测量角度</summary>
    public enum EnumMeasureAngle
    {
        /// <summary>
        /// The numeric value equals the degree. GetCurrentDeviceMeasureAngles matches digits in the
        /// model name against it, and column codes such as "Gloss_20_Text" are built from
        /// (int)angle, so renumbering would break both.
        /// </summary>
        [Description("20°")] Angle_20 = 20,
        [Description("60°")] Angle_60 = 60,
        [Description("85°")] Angle_85 = 85
    }

    /// <summary>测量方式</summary>
    public enum EnumMeasureType
    {
        [Description("单次测量")] Single = 0,
        [Description("连续测量")] Continuous = 1,
        [Description("算术平均")] ArithmeticMean = 2
    }

    /// <summary>校准类型</summary>
    public enum EnumCalibrationType
    {
        [Description("零点校准")] ZeroCalibration = 0,
        [Description("白板校准")] Calibration = 1
    }

    /// <summary>连接方式</summary>
    public enum EnumConnectType
    {
        /// <summary>
        /// This is the only connection type, so a default-initialised DeviceConnection.ConnectType
        /// is Hardware.
        /// </summary>
        [Description("USB连接")] Hardware = 0
    }

    /// <summary>仪器执行状态（空闲为 Open）</summary>
    public enum EnumExecutionStatus
    {
        [Description("空闲")] Open = 0,
        [Description("执行中")] Busy = 1
    }

    /// <summary>光泽度单位</summary>
    public enum EnumUnit
    {
        [Description("GU")] GU = 0,
        [Description("%REF")] REF = 1
    }

    /// <summary>列值类型</summary>
    public enum EnumValueType
    {
        [Description("光泽度")] Gloss = 0,
        [Description("数值")] Decimal = 1,
        [Description("日期")] Date = 2,
        [Description("文本")] Text = 3
    }

    /// <summary>列显示位置：Standard 标样与试样表格均显示，Sample 仅试样表格显示</summary>
    public enum EnumShowLocation
    {
        /// <summary>
        /// Standard is 0, so a ColumnInfo whose ShowLocation is never set appears in both the
        /// standard and sample grids.
        /// </summary>
        [Description("标样")] Standard = 0,
        [Description("试样")] Sample = 1
    }

    /// <summary>仪器功能配置类型</summary>
    public enum EnumFeatureType
    {
        /// <summary>
        /// Numbering starts at 1, so a DeviceTypeSettingQuery.type left at 0 matches no member.
        /// </summary>
        [Description("仪器配置")] InstrumentSetting = 1,
        [Description("质检配置")] QualityInspectionSetting = 2,
        [Description("算法配置")] AlgorithmSetting = 3,
        [Description("自定义配置")] CustomSetting = 4
    }

    /// <summary>界面语言</summary>
    public enum EnumLanguage
    {
        [Description("简体中文")] Chinese = 0,
        [Description("English")] English = 1
    }
}
