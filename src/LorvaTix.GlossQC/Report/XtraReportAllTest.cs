/*
 * Builds a printable DevExpress report in code. The header band holds the configured title, the
 * non-empty print attributes in two columns, a rule and optionally a chart image. The detail band
 * holds one table of the configured print columns for the given rows. Cell values are read from
 * ViewMeasureData by property name, so column codes must match property names, and unknown codes
 * print empty. All positions and widths are report units within PageWidth.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;

namespace LorvaTix.GlossQC.Report
{
    /// <summary>
    /// 测试报告：表头为打印属性，表格为打印列与传入的数据行，可附光泽度曲线
    /// </summary>
    public class XtraReportAllTest : XtraReport
    {
        /// <summary>
        /// This is the width of every header item and of the table, whose columns are scaled to
        /// fill it.
        /// </summary>
        private const float PageWidth = 700f;
        private const float RowHeight = 25f;
        private static readonly Font TextFont = new Font("Tahoma", 9f);

        /// <summary>
        /// 创建报告
        /// </summary>
        /// <param name="datas">打印的数据行</param>
        /// <param name="isCurve">是否附光泽度曲线</param>
        public XtraReportAllTest(List<ViewMeasureData> datas, bool isCurve)
        {
            // A null list is treated as empty, and the table then has only its caption row.
            datas = datas ?? new List<ViewMeasureData>();
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            var header = new ReportHeaderBand();
            var detail = new DetailBand();
            Bands.Add(new TopMarginBand { HeightF = 50 });
            Bands.Add(header);
            Bands.Add(detail);
            Bands.Add(new BottomMarginBand { HeightF = 50 });

            #region 表头
            XGlossQC_PrintSetting print = GlobalSettings.QCPrintSetting;
            header.Controls.Add(Label(print.ReportTitle, new RectangleF(0, 0, PageWidth, 40), new Font("Tahoma", 18f, FontStyle.Bold), TextAlignment.MiddleCenter));
            string[][] items =
            {
                new[] { "公司名称", print.CorporateName }, new[] { "报告编号", print.ReportNumber },
                new[] { "样品编号", print.SampleNo }, new[] { "操作员", print.Operator },
                new[] { "仪器名称", print.InstrumentName }, new[] { "仪器型号", print.InstrumentMode },
                new[] { "软件版本", print.SoftVersion }, new[] { "打印时间", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                new[] { "备注", print.Remark }
            };
            float y = 50;
            int n = 0;
            foreach (string[] item in items.Where(i => !string.IsNullOrEmpty(i[1])))
            {
                // n % 2 picks the left or right half and n / 2 the row, 22 units apart; the fifth
                // shown item (n = 4) goes left on the third row at y + 44.
                var bounds = new RectangleF(n % 2 * PageWidth / 2, y + n / 2 * 22, PageWidth / 2, 20);
                header.Controls.Add(Label(item[0].ToMultiLanguage() + ": " + item[1], bounds, TextFont, TextAlignment.MiddleLeft));
                n++;
            }
            // (n + 1) / 2 is the number of rows used, rounded up: 5 items take 3 rows, so y grows
            // by 66 plus a 6 unit gap.
            y += (n + 1) / 2 * 22 + 6;
            header.Controls.Add(new XRLine { BoundsF = new RectangleF(0, y, PageWidth, 2) });
            y += 10;
            if (isCurve)
            {
                header.Controls.Add(new XRPictureBox { BoundsF = new RectangleF(0, y, PageWidth, 300), Image = DrawCurve(datas) });
                y += 310;
            }
            header.HeightF = y;
            #endregion

            #region 数据表格
            List<ColumnInfo> columns = GlobalSettings.QCDeviceSetting.PrintColumns.OrderBy(i => i.SortIndex).ToList();
            if (columns.Count > 0)
            {
                // Cell texts are computed once and used both for the column widths and for the
                // cells.
                List<string[]> texts = datas.Select(d => columns.Select(c => Text(Value(d, c.Code))).ToArray()).ToList();
                // Column widths follow the longest text of each column.
                float[] widths = columns.Select((c, k) => (float)texts.Select(t => Length(t[k])).Concat(new[] { Length(c.Caption) }).Max() + 3).ToArray();
                // Each width is its column's longest text length, caption included, plus 3, and
                // scale fits them to PageWidth: widths 10, 20 and 40 sum to 70, so scale is 10 and
                // the cells are 100, 200 and 400 units wide.
                float scale = PageWidth / widths.Sum();
                // The height is one caption row plus one row per data record.
                var table = new XRTable { BoundsF = new RectangleF(0, 0, PageWidth, RowHeight * (datas.Count + 1)) };
                XRTableRow caption = new XRTableRow();
                for (int k = 0; k < columns.Count; k++)
                {
                    caption.Cells.Add(Cell(columns[k].Caption, widths[k] * scale, Color.Black, Color.LightGray));
                }
                table.Rows.Add(caption);
                for (int r = 0; r < datas.Count; r++)
                {
                    var row = new XRTableRow();
                    for (int k = 0; k < columns.Count; k++)
                    {
                        // Judgement columns (PGloss_*_Text) carry their colour in PGloss_*_TextColor.
                        object color = Value(datas[r], columns[k].Code + "Color");
                        // A missing colour property gives null, and null or any non-int value
                        // prints black.
                        row.Cells.Add(Cell(texts[r][k], widths[k] * scale, color is int ? Color.FromKnownColor((KnownColor)(int)color) : Color.Black, Color.White));
                    }
                    table.Rows.Add(row);
                }
                detail.Controls.Add(table);
            }
            // This is set even when there are no print columns, so the band keeps the same height
            // while empty.
            detail.HeightF = RowHeight * (datas.Count + 1);
            #endregion
        }

        private static XRLabel Label(string text, RectangleF bounds, Font font, TextAlignment alignment)
        {
            return new XRLabel { BoundsF = bounds, Text = text, Font = font, TextAlignment = alignment };
        }

        private static XRTableCell Cell(string text, float width, Color foreColor, Color backColor)
        {
            return new XRTableCell { Text = text, WidthF = width, Font = TextFont, ForeColor = foreColor, BackColor = backColor, TextAlignment = TextAlignment.MiddleCenter };
        }

        /// <summary>
        /// 文字宽度（中文按两个字符计）
        /// </summary>
        private static int Length(string text)
        {
            // Characters above U+2E80 count 2, others 1, and null counts 0: "ab光" gives 4.
            return (text ?? string.Empty).Sum(c => c > 0x2E80 ? 2 : 1);
        }

        private static object Value(ViewMeasureData data, string code)
        {
            // The property is looked up by name; an unknown name returns null, which Text prints
            // as an empty string.
            var property = typeof(ViewMeasureData).GetProperty(code);
            return property == null ? null : property.GetValue(data, null);
        }

        private static string Text(object value)
        {
            // Dates use a fixed format, and every other value goes through Convert.ToString.
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
        }

        /// <summary>
        /// 光泽度曲线（所选角度各一条）绘制为图片
        /// </summary>
        private static Image DrawCurve(List<ViewMeasureData> datas)
        {
            using (var chart = new ChartControl { Size = new Size((int)PageWidth, 300) })
            {
                // There is one series per configured angle, reading the property named from the
                // angle's numeric value, e.g. 60 reads Gloss_60_Text. Rows whose text equals
                // NoValueText add no point, and each point's argument is the record name.
                foreach (EnumMeasureAngle angle in GlobalSettings.QCDeviceSetting.MeasureAngles)
                {
                    var series = new Series("光泽度".ToMultiLanguage() + "-" + (int)angle + "°", ViewType.Line) { View = new LineSeriesView() { MarkerVisibility = DevExpress.Utils.DefaultBoolean.True } };
                    foreach (ViewMeasureData data in datas)
                    {
                        string value = Text(Value(data, "Gloss_" + (int)angle + "_Text"));
                        if (value != GlobalDataHandler.NoValueText) series.Points.Add(new SeriesPoint(data.Name, value));
                    }
                    chart.Series.Add(series);
                }
                // The chart is disposed when the using block ends, while the bitmap drawn from it
                // is returned to the caller.
                var bitmap = new Bitmap(chart.Width, chart.Height);
                // 100 dpi makes one pixel one report unit (1/100 inch), so the picture fills its box.
                bitmap.SetResolution(100, 100);
                chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
                return bitmap;
            }
        }
    }
}
