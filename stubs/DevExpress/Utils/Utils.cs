// Stand-in for DevExpress (not served): shared appearance, tool-tip and small helper types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>三态布尔</summary>
    public enum DefaultBoolean { True, False, Default }
    /// <summary>水平对齐</summary>
    public enum HorzAlignment { Default, Near, Center, Far }
    /// <summary>提示图标</summary>
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    /// <summary>提示锚点</summary>
    public enum ToolTipAnchor { Default, Object, Cursor }

    /// <summary>文本选项</summary>
    public class TextOptions
    {
        HorzAlignment h;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get { return h; } set { h = value; OnChanged(); } }
        void OnChanged() { var e = Changed; if (e != null) e(this, EventArgs.Empty); }
        /// <summary>换算成 WinForms 的对齐</summary>
        public ContentAlignment ToContentAlignment()
        {
            return h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
        /// <summary>换算成文本框的对齐</summary>
        public HorizontalAlignment ToHorizontalAlignment()
        {
            return h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>外观使用标志</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>外观；设置颜色或字体时引发 Changed，宿主控件据此显示</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor, borderColor;
        /// <summary>外观改变</summary>
        public event EventHandler Changed;
        public AppearanceObject() { TextOptions = new TextOptions(); Options = new AppearanceOptions(); TextOptions.Changed += (s, e) => OnChanged(); }
        public TextOptions TextOptions { get; private set; }
        public AppearanceOptions Options { get; private set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        /// <summary>
        /// Unlike the Font, ForeColor and BackColor setters, this setter leaves
        /// Options.UseBorderColor unchanged in this stub, while DevExpress turns that flag on when
        /// BorderColor is assigned.
        /// </summary>
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public Image Image { get; set; }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        /// <summary>把已设置的颜色与字体用到控件上</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) { try { c.BackColor = backColor; } catch (ArgumentException) { } }
        }
        protected void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>外观（扩展）</summary>
    public class AppearanceObjectEx : AppearanceObject { }
    /// <summary>可序列化外观</summary>
    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>快捷键</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>超级提示</summary>
    public class SuperToolTip
    {
        public string Text { get; set; }
    }

    /// <summary>格式类型</summary>
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>显示格式</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        /// <summary>按格式把值变为显示文本</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(FormatString) && FormatType != FormatType.None)
            {
                try { return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return value.ToString();
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>矢量图（只保存数据）</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(System.IO.Stream stream) { using (var r = new System.IO.StreamReader(stream)) Data = r.ReadToEnd(); }
        /// <summary>SVG 文本</summary>
        public string Data { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    /// <summary>页面切换动画</summary>
    public enum Transitions { Dissolve, Fade, Shape, Clock, SlideFade, Cover, Push, Comb }
}

namespace DevExpress.Data
{
    /// <summary>非绑定列类型</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    /// <summary>选择改变事件参数</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }

    /// <summary>选择改变事件</summary>
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
