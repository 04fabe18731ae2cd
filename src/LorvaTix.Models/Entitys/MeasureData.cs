/*
 * Stores one standard or sample reading, with a gloss value per angle, a group id linking a
 * standard to its samples, and, for standards only, a tolerance. ViewMeasureData copies a reading
 * and adds per-angle differences, pass/fail text and text colours. It also exposes read-only text
 * properties that format through GlobalDataHandler, and grid and print columns bind to these by
 * name. For missing values, standards show an empty cell and samples show
 * GlobalDataHandler.NoValueText.
 */
using System;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;

namespace LorvaTix.Models.Entitys
{
    /// <summary>
    /// 测量数据（标样或试样），光泽度以 GU 保存，负值表示未测量
    /// </summary>
    public class MeasureData
    {
        public EnumMeasureDataType DataType { get; set; }
        public int Index { get; set; }
        public string Uid { get; set; }
        /// <summary>标样与其试样共用的分组标识</summary>
        public string GroupUid { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public float Gloss_20 { get; set; }
        public float Gloss_60 { get; set; }
        public float Gloss_85 { get; set; }
        /// <summary>容差（仅标样）</summary>
        public ToleranceInfo ToleranceInfo { get; set; }
    }

    /// <summary>
    /// 界面显示用测量数据：差值、判定及按单位格式化的文本
    /// </summary>
    public class ViewMeasureData : MeasureData
    {
        public ViewMeasureData() { }

        /// <summary>
        /// Copies each base property by hand, so a property later added to MeasureData must also be
        /// added here or the view copy will lose it. ToleranceInfo is a class, so the copy shares
        /// the same tolerance object with the source instead of cloning it.
        /// </summary>
        public ViewMeasureData(MeasureData data)
        {
            DataType = data.DataType; Index = data.Index; Uid = data.Uid; GroupUid = data.GroupUid;
            Name = data.Name; Remark = data.Remark; CreateTime = data.CreateTime;
            Gloss_20 = data.Gloss_20; Gloss_60 = data.Gloss_60; Gloss_85 = data.Gloss_85;
            ToleranceInfo = data.ToleranceInfo;
        }

        /// <summary>
        /// A null difference means none was computed, and DText then shows an empty cell or the
        /// no-value text.
        /// </summary>
        public float? DGloss_20 { get; set; }
        public float? DGloss_60 { get; set; }
        public float? DGloss_85 { get; set; }
        public string PGloss_20 { get; set; }
        public string PGloss_60 { get; set; }
        public string PGloss_85 { get; set; }
        /// <summary>判定文字颜色（KnownColor）</summary>
        public int PGloss_20_TextColor { get; set; } = (int)System.Drawing.KnownColor.Black;
        public int PGloss_60_TextColor { get; set; } = (int)System.Drawing.KnownColor.Black;
        public int PGloss_85_TextColor { get; set; } = (int)System.Drawing.KnownColor.Black;

        /// <summary>
        /// These names must match the Code strings that QCSettings builds (such as
        /// "Gloss_20_Text"), because columns look up the property by that code.
        /// </summary>
        public string Gloss_20_Text { get { return GlobalDataHandler.GetGlossText(Gloss_20, EnumMeasureAngle.Angle_20); } }
        public string Gloss_60_Text { get { return GlobalDataHandler.GetGlossText(Gloss_60, EnumMeasureAngle.Angle_60); } }
        public string Gloss_85_Text { get { return GlobalDataHandler.GetGlossText(Gloss_85, EnumMeasureAngle.Angle_85); } }
        public string DGloss_20_Text { get { return DText(DGloss_20, EnumMeasureAngle.Angle_20); } }
        public string DGloss_60_Text { get { return DText(DGloss_60, EnumMeasureAngle.Angle_60); } }
        public string DGloss_85_Text { get { return DText(DGloss_85, EnumMeasureAngle.Angle_85); } }
        public string PGloss_20_Text { get { return PText(PGloss_20); } }
        public string PGloss_60_Text { get { return PText(PGloss_60); } }
        public string PGloss_85_Text { get { return PText(PGloss_85); } }
        /// <summary>测量时间文本</summary>
        public string TestTime { get { return CreateTime.ToString("yyyy-MM-dd HH:mm:ss"); } }

        // Standards carry no difference or judgement, so they show an empty cell.
        private string DText(float? value, EnumMeasureAngle angle)
        {
            if (value == null) return DataType == EnumMeasureDataType.Standard ? string.Empty : GlobalDataHandler.NoValueText;
            return GlobalDataHandler.GetDifferenceText(value.Value, angle);
        }

        private string PText(string value)
        {
            // An empty judgement string is treated the same as null.
            if (string.IsNullOrEmpty(value)) return DataType == EnumMeasureDataType.Standard ? string.Empty : GlobalDataHandler.NoValueText;
            return value;
        }
    }
}
