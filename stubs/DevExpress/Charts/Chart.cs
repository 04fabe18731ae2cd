// Stand-in for DevExpress (not served): XtraCharts chart control drawing XY line series with axes and a legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    #region Enums and elements
    /// <summary>序列视图类型</summary>
    public enum ViewType { Line, Spline, StepLine, ScatterLine, Point }
    /// <summary>参数刻度类型</summary>
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    /// <summary>图例水平位置</summary>
    public enum LegendAlignmentHorizontal { LeftOutside, Left, Center, Right, RightOutside }
    /// <summary>图例垂直位置</summary>
    public enum LegendAlignmentVertical { TopOutside, Top, Center, Bottom, BottomOutside }
    /// <summary>图例排列方向</summary>
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    /// <summary>有名称的图表元素</summary>
    public class ChartElementNamed { public string Name { get; set; } }

    /// <summary>图例</summary>
    public class Legend : ChartElementNamed
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; } = LegendAlignmentVertical.Top;
        public LegendDirection Direction { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>坐标轴标题</summary>
    public class AxisTitle { public string Text { get; set; } public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default; }
    /// <summary>坐标轴范围（非自动时使用最小/最大值）</summary>
    public class AxisRange
    {
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Auto { get; set; } = true;
        public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; Auto = false; }
    }
    /// <summary>坐标轴标签</summary>
    public class AxisLabel { public string TextPattern { get; set; } public bool Visible { get; set; } = true; }
    /// <summary>网格线</summary>
    public class GridLines { public bool Visible { get; set; } public Color Color { get; set; } }
    /// <summary>坐标轴</summary>
    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisRange VisualRange { get; } = new AxisRange();
        public AxisRange WholeRange { get; } = new AxisRange();
        /// <summary>
        /// TextPattern is stored but never applied; labels are always formatted from the tick step
        /// by Fmt, whereas DevExpress formats axis labels with the pattern.
        /// </summary>
        public AxisLabel Label { get; } = new AxisLabel();
        public GridLines GridLines { get; } = new GridLines();
        /// <summary>
        /// Stored only; the stub draws a single diagram area and does not assign axes to panes.
        /// </summary>
        public string VisibleInPanesSerializable { get; set; }
        internal AxisRange Range { get { return !VisualRange.Auto ? VisualRange : WholeRange; } }
    }
    public class AxisX : Axis { }
    public class AxisY : Axis { public AxisY() { GridLines.Visible = true; } }

    /// <summary>图表区基类</summary>
    public class Diagram { }
    /// <summary>XY 图表区</summary>
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        /// <summary>
        /// The scrolling and zooming flags are only stored; this chart has no scrolling or zooming,
        /// unlike the DevExpress XYDiagram.
        /// </summary>
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>标记选项</summary>
    public class MarkerOptions { public int Size { get; set; } = 8; public Color Color { get; set; } }
    /// <summary>线型</summary>
    public class LineStyle { public int Thickness { get; set; } = 2; public DashStyle DashStyle { get; set; } }
    /// <summary>序列视图基类</summary>
    public class SeriesViewBase { public Color Color { get; set; } }
    /// <summary>折线视图</summary>
    public class LineSeriesView : SeriesViewBase, ISupportInitialize
    {
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public LineStyle LineStyle { get; } = new LineStyle();
        internal bool MarkersOnly;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>数据点</summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            ArgumentObject = argument;
            Values = (values ?? new object[0]).Select(ToDouble).ToArray();
        }
        internal object ArgumentObject;
        /// <summary>参数文本</summary>
        public string Argument { get { return Convert.ToString(ArgumentObject, CultureInfo.CurrentCulture) ?? ""; } }
        public double[] Values { get; set; }
        internal double Value { get { return Values.Length > 0 ? Values[0] : double.NaN; } }

        internal static double ToDouble(object v)
        {
            if (v == null) return double.NaN;
            var s = v as string;
            double d;
            if (s != null) return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN;
            // DateTime arguments become OLE Automation numbers, so a date axis is laid out and
            // labelled as plain numbers (for example 45000 rather than a date), unlike DevExpress,
            // which shows date labels.
            if (v is DateTime) return ((DateTime)v).ToOADate();
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch (Exception) { return double.NaN; }
        }
    }

    /// <summary>数据点集合；改变时重绘图表</summary>
    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        readonly Series owner;
        internal SeriesPointCollection(Series owner) { this.owner = owner; }
        public void AddRange(SeriesPoint[] points) { foreach (var p in points) Items.Add(p); owner.Changed(); }
        protected override void InsertItem(int index, SeriesPoint item) { base.InsertItem(index, item); owner.Changed(); }
        protected override void SetItem(int index, SeriesPoint item) { base.SetItem(index, item); owner.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Changed(); }
        protected override void ClearItems() { base.ClearItems(); owner.Changed(); }
    }

    /// <summary>序列</summary>
    public class Series : ChartElementNamed, ISupportInitialize
    {
        SeriesViewBase view;
        public Series() { Points = new SeriesPointCollection(this); View = new LineSeriesView(); Visible = true; }
        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            // Only ViewType.Point changes the drawing (markers without lines); Spline, StepLine
            // and ScatterLine are all drawn as straight polylines here, whereas DevExpress draws
            // curves and steps for them.
            View = new LineSeriesView { MarkersOnly = viewType == ViewType.Point };
        }
        public SeriesPointCollection Points { get; private set; }
        public SeriesViewBase View { get { return view; } set { view = value; Changed(); } }
        public ScaleType ArgumentScaleType { get; set; }
        public string LegendText { get; set; }
        public bool Visible { get; set; }
        internal ChartControl Chart;
        internal void Changed() { if (Chart != null) Chart.Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>序列集合</summary>
    public class SeriesCollection : Collection<Series>
    {
        readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { item.Chart = owner; base.InsertItem(index, item); owner.Invalidate(); }
        protected override void SetItem(int index, Series item) { item.Chart = owner; base.SetItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Chart = null; base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { foreach (var s in this) s.Chart = null; base.ClearItems(); owner.Invalidate(); }
    }
    #endregion

    /// <summary>图表控件：绘制坐标轴、折线序列和图例</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] Palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89),
            Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };
        Diagram diagram;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Legend = new Legend();
            diagram = new XYDiagram();
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
        public SeriesCollection Series { get; private set; }
        /// <summary>设计器用的序列数组</summary>
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Diagram Diagram { get { return diagram; } set { diagram = value ?? new XYDiagram(); Invalidate(); } }
        public Legend Legend { get; private set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        /// <summary>重新读数据并重绘</summary>
        public void RefreshData() { Invalidate(); }
        /// <summary>
        /// Both methods only trigger a repaint in this stub.
        /// </summary>
        public void ClearCache() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Any diagram that is not an XYDiagram is drawn as a default XY diagram.
            var xy = diagram as XYDiagram ?? new XYDiagram();
            var list = Series.Where(s => s.Visible).ToList();
            if (!list.Any(s => s.Points.Any(p => !double.IsNaN(p.Value)))) return;
            var colors = list.Select((s, i) => s.View != null && !s.View.Color.IsEmpty ? s.View.Color : Palette[i % Palette.Length]).ToList();
            var pts = list.SelectMany(s => s.Points).Where(p => !double.IsNaN(p.Value)).ToList();
            // 参数：全部为数值（非字符串）或指定 Numerical 时按数值，否则按类别
            bool numeric = list.All(s => s.ArgumentScaleType == ScaleType.Numerical || s.ArgumentScaleType != ScaleType.Qualitative
                && s.Points.All(p => p.ArgumentObject != null && !(p.ArgumentObject is string) && !double.IsNaN(SeriesPoint.ToDouble(p.ArgumentObject))));
            var cats = numeric ? new List<string>() : pts.Select(p => p.Argument).Distinct().ToList();

            double y0, y1, x0 = 0, x1 = 1;
            Range(xy.AxisY.Range, pts.Select(p => p.Value), true, out y0, out y1);
            if (numeric) Range(xy.AxisX.Range, pts.Select(p => SeriesPoint.ToDouble(p.ArgumentObject)), false, out x0, out x1);
            double ys = Step(y1 - y0, 6), xs = Step(x1 - x0, 8);
            y0 = Math.Floor(y0 / ys) * ys; y1 = Math.Ceiling(y1 / ys) * ys;
            if (numeric && xy.AxisX.Range.Auto) { x0 = Math.Floor(x0 / xs) * xs; x1 = Math.Ceiling(x1 / xs) * xs; }

            var font = Font;
            int lh = TextRenderer.MeasureText("0", font).Height;
            var yLabels = Ticks(y0, y1, ys).Select(v => new KeyValuePair<double, string>(v, Fmt(v, ys))).ToList();
            int yw = yLabels.Count == 0 ? 20 : yLabels.Max(l => TextRenderer.MeasureText(l.Value, font).Width);
            var plot = new Rectangle(yw + 12, 12, Width - yw - 30, Height - lh - 24);
            if (TitleShown(xy.AxisY.Title)) { plot.X += lh + 4; plot.Width -= lh + 4; }
            if (TitleShown(xy.AxisX.Title)) plot.Height -= lh + 4;

            // 图例
            bool legend = Legend.Visibility != DefaultBoolean.False;
            var names = list.Select(s => s.LegendText ?? s.Name ?? "").ToList();
            var sizes = names.Select(n => new Size(TextRenderer.MeasureText(n, font).Width + 22, lh + 4)).ToList();
            bool horz = Legend.Direction == LegendDirection.LeftToRight || Legend.Direction == LegendDirection.RightToLeft;
            var ls = !legend ? Size.Empty : horz ? new Size(sizes.Sum(s => s.Width) + 8, lh + 12) : new Size(sizes.Max(s => s.Width) + 8, sizes.Sum(s => s.Height) + 8);
            var ah = Legend.AlignmentHorizontal; var av = Legend.AlignmentVertical;
            Point lp = Point.Empty;
            if (legend)
            {
                if (ah == LegendAlignmentHorizontal.LeftOutside) { plot.X += ls.Width + 4; plot.Width -= ls.Width + 4; }
                else if (ah == LegendAlignmentHorizontal.RightOutside) plot.Width -= ls.Width + 4;
                else if (av == LegendAlignmentVertical.TopOutside) { plot.Y += ls.Height; plot.Height -= ls.Height; }
                else if (av == LegendAlignmentVertical.BottomOutside) plot.Height -= ls.Height;
                int lx = ah == LegendAlignmentHorizontal.LeftOutside ? 4 : ah == LegendAlignmentHorizontal.RightOutside ? Width - ls.Width - 6
                    : ah == LegendAlignmentHorizontal.Left ? plot.Left + 4 : ah == LegendAlignmentHorizontal.Right ? plot.Right - ls.Width - 4 : plot.Left + (plot.Width - ls.Width) / 2;
                int ly = av == LegendAlignmentVertical.TopOutside ? 4 : av == LegendAlignmentVertical.BottomOutside ? Height - ls.Height - 2
                    : av == LegendAlignmentVertical.Top ? plot.Top + 4 : av == LegendAlignmentVertical.Bottom ? plot.Bottom - ls.Height - 4 : plot.Top + (plot.Height - ls.Height) / 2;
                lp = new Point(lx, ly);
            }
            if (plot.Width < 10 || plot.Height < 10) return;

            Func<double, float> Y = v => (float)(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);
            Func<SeriesPoint, float> X = p => numeric ? (float)(plot.Left + (SeriesPoint.ToDouble(p.ArgumentObject) - x0) / (x1 - x0) * plot.Width)
                : (float)(plot.Left + (cats.IndexOf(p.Argument) + 0.5) * plot.Width / Math.Max(1, cats.Count));

            // 坐标轴、网格、标签
            var fmt = TextFormatFlags.SingleLine | TextFormatFlags.NoPadding;
            using (var grid = new Pen(xy.AxisY.GridLines.Color.IsEmpty ? Color.FromArgb(225, 225, 225) : xy.AxisY.GridLines.Color))
                foreach (var l in yLabels)
                {
                    float y = Y(l.Key);
                    if (xy.AxisY.GridLines.Visible) g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    if (xy.AxisY.Label.Visible) TextRenderer.DrawText(g, l.Value, font, new Rectangle(plot.Left - yw - 6, (int)y - lh / 2, yw, lh), ForeColor, fmt | TextFormatFlags.Right);
                }
            var xLabels = numeric ? Ticks(x0, x1, xs).Select(v => new KeyValuePair<float, string>(X(new SeriesPoint(v)), Fmt(v, xs))).ToList()
                : cats.Select((c, i) => new KeyValuePair<float, string>((float)(plot.Left + (i + 0.5) * plot.Width / cats.Count), c)).ToList();
            int lastRight = int.MinValue;
            // X-axis grid lines always use a fixed light gray, ignoring the X axis's
            // GridLines.Color; only the Y-axis grid color is read.
            using (var grid = new Pen(Color.FromArgb(225, 225, 225)))
                foreach (var l in xLabels)
                {
                    if (xy.AxisX.GridLines.Visible) g.DrawLine(grid, l.Key, plot.Top, l.Key, plot.Bottom);
                    int w = TextRenderer.MeasureText(l.Value, font).Width;
                    int left = (int)l.Key - w / 2;
                    if (!xy.AxisX.Label.Visible || left < lastRight + 6) continue;
                    TextRenderer.DrawText(g, l.Value, font, new Point(left, plot.Bottom + 4), ForeColor, fmt);
                    lastRight = left + w;
                }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (TitleShown(xy.AxisX.Title))
                TextRenderer.DrawText(g, xy.AxisX.Title.Text, font, new Rectangle(plot.Left, plot.Bottom + lh + 6, plot.Width, lh), ForeColor, fmt | TextFormatFlags.HorizontalCenter);
            if (TitleShown(xy.AxisY.Title))
            {
                var st = g.Save();
                g.TranslateTransform(4, plot.Top + plot.Height / 2);
                g.RotateTransform(-90);
                using (var b = new SolidBrush(ForeColor)) using (var sf = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(xy.AxisY.Title.Text, font, b, 0, 0, sf);
                g.Restore(st);
            }

            // 序列
            g.SetClip(new Rectangle(plot.Left - 6, plot.Top - 6, plot.Width + 12, plot.Height + 12));
            for (int i = 0; i < list.Count; i++)
            {
                var view = list[i].View as LineSeriesView ?? new LineSeriesView();
                var sp = list[i].Points.Where(p => !double.IsNaN(p.Value) && (!numeric || !double.IsNaN(SeriesPoint.ToDouble(p.ArgumentObject)))).ToList();
                if (numeric) sp = sp.OrderBy(p => SeriesPoint.ToDouble(p.ArgumentObject)).ToList();
                var pf = sp.Select(p => new PointF(X(p), Y(p.Value))).ToArray();
                using (var pen = new Pen(colors[i], Math.Max(1, view.LineStyle.Thickness)) { DashStyle = view.LineStyle.DashStyle })
                    if (pf.Length > 1 && !view.MarkersOnly) g.DrawLines(pen, pf);
                if (view.MarkerVisibility == DefaultBoolean.True || view.MarkersOnly || pf.Length == 1)
                    using (var b = new SolidBrush(view.LineMarkerOptions.Color.IsEmpty ? colors[i] : view.LineMarkerOptions.Color))
                        foreach (var p in pf) { float r = view.LineMarkerOptions.Size / 2f; g.FillEllipse(b, p.X - r, p.Y - r, 2 * r, 2 * r); }
            }
            g.ResetClip();

            if (legend)
            {
                g.FillRectangle(Brushes.White, lp.X, lp.Y, ls.Width, ls.Height);
                g.DrawRectangle(Pens.LightGray, lp.X, lp.Y, ls.Width - 1, ls.Height - 1);
                int x = lp.X + 4, y = lp.Y + 4;
                for (int i = 0; i < list.Count; i++)
                {
                    using (var pen = new Pen(colors[i], 2)) g.DrawLine(pen, x + 2, y + lh / 2 + 2, x + 16, y + lh / 2 + 2);
                    TextRenderer.DrawText(g, names[i], font, new Point(x + 20, y + 2), ForeColor, fmt);
                    if (horz) x += sizes[i].Width; else y += sizes[i].Height;
                }
            }
        }

        static bool TitleShown(AxisTitle t) { return t.Visibility == DefaultBoolean.True && !string.IsNullOrEmpty(t.Text); }

        static void Range(AxisRange r, IEnumerable<double> values, bool zero, out double min, out double max)
        {
            var v = values.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToList();
            min = v.Count > 0 ? v.Min() : 0; max = v.Count > 0 ? v.Max() : 1;
            if (zero) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            if (!r.Auto)
            {
                double a = SeriesPoint.ToDouble(r.MinValue), b = SeriesPoint.ToDouble(r.MaxValue);
                if (!double.IsNaN(a)) min = a;
                if (!double.IsNaN(b)) max = b;
            }
            if (max - min < 1e-9) { max = min + 1; }
        }

        static double Step(double span, int count)
        {
            double raw = span / count, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        static IEnumerable<double> Ticks(double a, double b, double step)
        {
            for (double v = Math.Ceiling(a / step - 1e-9) * step; v <= b + step * 1e-6; v += step) yield return Math.Abs(v) < step * 1e-9 ? 0 : v;
        }

        static string Fmt(double v, double step)
        {
            int dec = Math.Max(0, (int)Math.Ceiling(-Math.Log10(step) - 1e-9));
            return v.ToString("F" + Math.Min(dec, 6), CultureInfo.CurrentCulture);
        }
    }
}
