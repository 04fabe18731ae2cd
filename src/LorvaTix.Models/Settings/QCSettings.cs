/*
 * Defines the quality-control settings models: column descriptors, tolerances, and the device,
 * measurement, tolerance and print settings. Each settings type has a CreateDefault factory that
 * GlobalSettings calls when its file is missing. A column's Code must match a ViewMeasureData
 * property name. PrintColumns are saved with their captions, whereas ViewColumns are rebuilt from
 * the selected angles on every read and are not saved.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;

namespace LorvaTix.Models.Settings
{
    /// <summary>表格/打印/导出列</summary>
    public class ColumnInfo
    {
        /// <summary>对应 ViewMeasureData 的属性名</summary>
        public string Code { get; set; }
        public string Caption { get; set; }
        public int SortIndex { get; set; }
        /// <summary>所属角度，空表示与角度无关</summary>
        public EnumMeasureAngle? MeasureAngle { get; set; }
        public EnumValueType ValueType { get; set; }
        public EnumShowLocation ShowLocation { get; set; }
        /// <summary>
        /// New columns are 100 wide unless a width is given, as ViewColumns does.
        /// </summary>
        public int Width { get; set; } = 100;
    }

    /// <summary>单个角度的容差</summary>
    public class ToleranceParam
    {
        public EnumMeasureAngle MeasureAngle { get; set; }
        /// <summary>下限（差值）</summary>
        public float FloorValue { get; set; }
        /// <summary>上限（差值）</summary>
        public float CeilingValue { get; set; }
        /// <summary>合格文字</summary>
        public string BetweenText { get; set; }
        /// <summary>不合格文字</summary>
        public string BeyondText { get; set; }
    }

    /// <summary>标样容差</summary>
    public class ToleranceInfo
    {
        public List<ToleranceParam> Tolerances { get; set; } = new List<ToleranceParam>();
    }

    /// <summary>质检仪器设置：角度、单位、打印列；显示列随角度生成</summary>
    public class XGlossQC_DeviceSetting
    {
        /// <summary>
        /// ViewColumns ignores this list's order and walks 20, 60, 85 itself, but CreateDefault
        /// builds PrintColumns in this list's order.
        /// </summary>
        public List<EnumMeasureAngle> MeasureAngles { get; set; } = new List<EnumMeasureAngle>();
        public EnumUnit Unit { get; set; }
        public List<ColumnInfo> PrintColumns { get; set; } = new List<ColumnInfo>();

        /// <summary>标样/试样表格的列，只含所选角度</summary>
        [XmlIgnore]
        public List<ColumnInfo> ViewColumns
        {
            get
            {
                // Builds a new list on each read, so edits to the returned columns are lost.
                // Captions are translated at build time, so they follow the current language.
                var cols = new List<ColumnInfo>();
                cols.Add(Column("Name", "名称", EnumShowLocation.Standard, EnumValueType.Text, null, 120));
                foreach (EnumMeasureAngle angle in new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 })
                {
                    // For example, if only 60 is selected, the result is Name, Gloss_60_Text,
                    // DGloss_60_Text, PGloss_60_Text, CreateTime and Remark, with SortIndex 1 to
                    // 6.
                    if (!MeasureAngles.Contains(angle)) continue;
                    string angleText = ((int)angle).ToString();
                    // A ShowLocation of Standard shows the gloss value in both grids, while the
                    // difference and pass/fail columns only appear in the sample grid.
                    cols.Add(Column("Gloss_" + angleText + "_Text", angleText + "°", EnumShowLocation.Standard, EnumValueType.Gloss, angle, 80));
                    cols.Add(Column("DGloss_" + angleText + "_Text", "d" + angleText + "°", EnumShowLocation.Sample, EnumValueType.Gloss, angle, 80));
                    cols.Add(Column("PGloss_" + angleText + "_Text", "P/F d" + angleText + "°", EnumShowLocation.Sample, EnumValueType.Gloss, angle, 80));
                }
                // The view grid binds the DateTime property CreateTime, whereas the default print
                // columns use the preformatted TestTime text.
                cols.Add(Column("CreateTime", "测量时间", EnumShowLocation.Standard, EnumValueType.Date, null, 150));
                cols.Add(Column("Remark", "备注", EnumShowLocation.Standard, EnumValueType.Text, null, 150));
                // SortIndex starts at 1 and follows the order in which the columns were added.
                for (int i = 0; i < cols.Count; i++) cols[i].SortIndex = i + 1;
                return cols;
            }
        }

        private static ColumnInfo Column(string code, string caption, EnumShowLocation location, EnumValueType type, EnumMeasureAngle? angle, int width)
        {
            // Angle captions such as "20°" also pass through translation and stay unchanged unless
            // the phrase table has a key for them.
            return new ColumnInfo { Code = code, Caption = caption.ToMultiLanguage(), ShowLocation = location, ValueType = type, MeasureAngle = angle, Width = width };
        }

        /// <summary>首次启动的默认设置：三个角度、GU、全部打印列</summary>
        public static XGlossQC_DeviceSetting CreateDefault()
        {
            var s = new XGlossQC_DeviceSetting { Unit = EnumUnit.GU };
            s.MeasureAngles.AddRange(new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 });
            // Captions are translated once at creation and then saved to XML, so a later change of
            // language does not alter saved print captions.
            s.PrintColumns.Add(new ColumnInfo { Code = "Name", Caption = "名称".ToMultiLanguage(), SortIndex = 1, ValueType = EnumValueType.Gloss });
            s.PrintColumns.Add(new ColumnInfo { Code = "TestTime", Caption = "日期".ToMultiLanguage(), SortIndex = 2, ValueType = EnumValueType.Gloss });
            // Numbering continues at 3 after Name and TestTime. With all three angles, three
            // columns per angle give SortIndex values up to 11.
            int index = 3;
            foreach (EnumMeasureAngle angle in s.MeasureAngles)
            {
                string angleText = ((int)angle).ToString();
                // Unlike ViewColumns, these angle captions are not passed through translation.
                s.PrintColumns.Add(new ColumnInfo { Code = "Gloss_" + angleText + "_Text", Caption = angleText + "°", SortIndex = index++, MeasureAngle = angle, ValueType = EnumValueType.Gloss });
                s.PrintColumns.Add(new ColumnInfo { Code = "DGloss_" + angleText + "_Text", Caption = "d" + angleText + "°", SortIndex = index++, MeasureAngle = angle, ValueType = EnumValueType.Gloss });
                s.PrintColumns.Add(new ColumnInfo { Code = "PGloss_" + angleText + "_Text", Caption = "P/F d" + angleText + "°", SortIndex = index++, MeasureAngle = angle, ValueType = EnumValueType.Gloss });
            }
            return s;
        }
    }

    /// <summary>质检测量设置</summary>
    public class XGlossQC_MeasureSetting
    {
        public EnumMeasureType MeasureType { get; set; }
        /// <summary>自动命名</summary>
        public bool AutoName { get; set; }
        /// <summary>标样命名格式，如 Standard_{index}_{date}</summary>
        public string TargetNameFormat { get; set; }
        /// <summary>试样命名格式，如 Sample_{index}</summary>
        public string SampleNameFormat { get; set; }

        public static XGlossQC_MeasureSetting CreateDefault()
        {
            // By default the program uses single measurement, turns automatic naming on, and uses
            // one naming pattern for standards and another for samples.
            return new XGlossQC_MeasureSetting { MeasureType = EnumMeasureType.Single, AutoName = true, TargetNameFormat = "Standard_{index}", SampleNameFormat = "Sample_{index}" };
        }
    }

    /// <summary>质检容差设置</summary>
    public class XGlossQC_ToleranceSetting
    {
        public List<ToleranceParam> Tolerances { get; set; } = new List<ToleranceParam>();

        public static XGlossQC_ToleranceSetting CreateDefault()
        {
            var s = new XGlossQC_ToleranceSetting();
            foreach (EnumMeasureAngle angle in new[] { EnumMeasureAngle.Angle_20, EnumMeasureAngle.Angle_60, EnumMeasureAngle.Angle_85 })
                s.Tolerances.Add(new ToleranceParam { MeasureAngle = angle, FloorValue = -1, CeilingValue = 1, BetweenText = "PASS", BeyondText = "FAIL" });
            return s;
        }
    }

    /// <summary>报表打印属性</summary>
    public class XGlossQC_PrintSetting
    {
        public string CorporateName { get; set; }
        public string ReportTitle { get; set; }
        public string ReportNumber { get; set; }
        public string SampleNo { get; set; }
        public string SoftVersion { get; set; }
        public string Operator { get; set; }
        public string Remark { get; set; }
        public string InstrumentMode { get; set; }
        public string InstrumentName { get; set; }

        public static XGlossQC_PrintSetting CreateDefault()
        {
            // Only the title, which is translated when the default is created, and the software
            // version are set; every other print field stays null.
            return new XGlossQC_PrintSetting { ReportTitle = "光泽度检测报告".ToMultiLanguage(), SoftVersion = "1.0" };
        }
    }
}
