// Stand-in for DevExpress (not served): forms, labels, buttons, panels, tiles, nav bar and look-and-feel over WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    /// <summary>外观风格（只保存皮肤名）</summary>
    public class UserLookAndFeel
    {
        /// <summary>全局默认外观</summary>
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        /// <summary>
        /// SetSkinStyle only stores the name here, so no control is repainted or restyled. In
        /// DevExpress, changing the skin restyles every control that uses this look and feel.
        /// </summary>
        public string SkinName { get; set; }
        /// <summary>
        /// Starts false in this stub, and nothing here reads it. In DevExpress it defaults to true,
        /// so a control's look and feel follows UserLookAndFeel.Default until it is set otherwise.
        /// </summary>
        public bool UseDefaultLookAndFeel { get; set; }
        /// <summary>设置皮肤</summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>标签自动大小方式</summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    /// <summary>导航按钮文字位置</summary>
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    /// <summary>窗体</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        /// <summary>外观风格</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>外观</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>用户控件</summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>标签</summary>
    public class LabelControl : Label
    {
        /// <summary>
        /// Horizontal and Vertical both just turn on WinForms AutoSize, which grows the label
        /// sideways on one line. The DevExpress Vertical mode instead wraps the text and grows the
        /// label's height.
        /// </summary>
        LabelAutoSizeMode mode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); TextAlign = Appearance.TextOptions.ToContentAlignment(); };
            TextAlign = ContentAlignment.MiddleLeft;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        /// <summary>自动大小方式（None 为固定大小）</summary>
        public LabelAutoSizeMode AutoSizeMode { get { return mode; } set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }
    }

    /// <summary>按钮图像</summary>
    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        Image image;
        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; ImageIndex = -1; }
        public Image Image { get { return image; } set { image = value; owner.Image = value; owner.TextImageRelation = TextImageRelation.ImageBeforeText; } }
        /// <summary>
        /// ImageIndex and SvgImage are only stored, and only Image is put on the button. DevExpress
        /// also shows an image picked from an image list or an SVG image.
        /// </summary>
        public int ImageIndex { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>按钮</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>面板（带边框）</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>带标题栏的分组框</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { BorderStyle = BorderStyle.None; SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        int CaptionHeight { get { return Font.Height + 8; } }
        /// <summary>标题</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public override Rectangle DisplayRectangle
        {
            get { var r = ClientRectangle; return new Rectangle(r.X + 2, r.Y + CaptionHeight, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - CaptionHeight - 2)); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, 0, 0, r.Width, CaptionHeight);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, r.Width - 1, r.Height - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, r.Width, CaptionHeight - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, r.Width - 12, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); Invalidate(); }
    }

    /// <summary>侧边面板（停靠边一侧画分隔线）</summary>
    public class SidePanel : Panel
    {
        int thickness = 1;
        public SidePanel() { SetStyle(ControlStyles.ResizeRedraw, true); }
        /// <summary>分隔线粗细</summary>
        public int BorderThickness { get { return thickness; } set { thickness = value; Invalidate(); } }
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (thickness <= 0) return;
            var r = ClientRectangle;
            Rectangle line;
            switch (Dock)
            {
                case DockStyle.Left: line = new Rectangle(r.Right - thickness, 0, thickness, r.Height); break;
                case DockStyle.Right: line = new Rectangle(0, 0, thickness, r.Height); break;
                case DockStyle.Top: line = new Rectangle(0, r.Bottom - thickness, r.Width, thickness); break;
                case DockStyle.Bottom: line = new Rectangle(0, 0, r.Width, thickness); break;
                default: return;
            }
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, line);
        }
    }

    /// <summary>分隔线</summary>
    public class SeparatorControl : Control
    {
        public SeparatorControl() { Size = new Size(100, 10); SetStyle(ControlStyles.ResizeRedraw, true); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width >= Height) e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            else e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, 0, Width / 2, Height);
        }
    }

    /// <summary>磁贴</summary>
    public class TileItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>磁贴组</summary>
    public class TileGroup : Component
    {
        public TileGroup() { Items = new List<TileItem>(); }
        public string Name { get; set; }
        public List<TileItem> Items { get; private set; }
    }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>导航栏元素</summary>
    public class NavElement : Component
    {
        public NavElement() { Visible = true; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
    }
    /// <summary>导航栏组</summary>
    public class NavBarGroup : NavElement { }
    /// <summary>导航栏项</summary>
    public class NavBarItem : NavElement { }

    /// <summary>导航栏（只保存组与项）</summary>
    public class NavBarControl : Control
    {
        /// <summary>
        /// Groups and items are only kept in lists, and the control draws nothing for them. The
        /// DevExpress navigation bar shows its groups and item links.
        /// </summary>
        public NavBarControl() { Groups = new List<NavBarGroup>(); Items = new List<NavBarItem>(); }
        public List<NavBarGroup> Groups { get; private set; }
        public List<NavBarItem> Items { get; private set; }
    }
}
