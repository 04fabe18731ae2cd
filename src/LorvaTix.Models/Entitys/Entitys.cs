/*
 * Holds plain data for continuous-measurement state, project tree nodes, menu definitions and
 * per-angle self-calibration pairs. Only SelfCalibrationData has any logic. Its three _Text
 * properties format the stored floats for display and recompute on every read, so they always
 * reflect the current numeric values.
 */
using LorvaTix.Models.Enums;

namespace LorvaTix.Models.Entitys
{
    /// <summary>连续测量参数与状态</summary>
    public class ContinuousMeasure
    {
        /// <summary>计划测量次数</summary>
        public int TotalTimes { get; set; } = 10;
        /// <summary>不限次数</summary>
        public bool InfiniteTimes { get; set; }
        /// <summary>间隔（毫秒）</summary>
        public int Interval { get; set; } = 1000;
        /// <summary>已测次数</summary>
        public int MeasuredTimes { get; set; }
        /// <summary>连续测量进行中</summary>
        public bool MeasureStatus { get; set; }
        /// <summary>按钮处于“停止测量”状态</summary>
        public bool ButtonStatus { get; set; }
    }

    /// <summary>项目树节点</summary>
    public class ProjectItem
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Caption { get; set; }
        /// <summary>固定节点的编码；测量数据节点为空字符串</summary>
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>菜单项定义</summary>
    public class SetupMenu
    {
        public string Caption { get; set; }
        public string Code { get; set; }
        public string ParentId { get; set; }
        public int Level { get; set; }
        public int OrderNumber { get; set; }
        /// <summary>关联的窗体或停靠面板名称</summary>
        public string FormName { get; set; }
        public int MenuType { get; set; }
    }

    /// <summary>自校准数据（一个角度的一对标准值/测量值）</summary>
    public class SelfCalibrationData
    {
        /// <summary>仪器内记录序号</summary>
        public int Index { get; set; }
        public EnumMeasureAngle MeasureAngle { get; set; }
        public float StandardValue { get; set; }
        public float MeasureValue { get; set; }
        public float CalibrationValue { get; set; }
        /// <summary>本地新增、尚未下载到仪器</summary>
        public bool IsAdd { get; set; }
        /// <summary>数据异常提示</summary>
        public bool IsWarning { get; set; }

        public string StandardValue_Text { get { return Text(StandardValue); } }
        public string MeasureValue_Text { get { return Text(MeasureValue); } }
        public string CalibrationValue_Text { get { return Text(CalibrationValue); } }

        /// <summary>
        /// Formats with "F1" in the invariant culture, so 12.345f becomes "12.3" and the decimal
        /// mark is always '.', whatever the thread culture is.
        /// </summary>
        private static string Text(float value)
        {
            return value.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
