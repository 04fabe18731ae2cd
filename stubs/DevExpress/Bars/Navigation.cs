// Stand-in for DevExpress (not served): XtraBars navigation frame and tab pane (one page shown at a time) and the XtraTab page type.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>页面基类</summary>
    [ToolboxItem(false)]
    public class NavigationPageBase : Panel
    {
        string caption;
        /// <summary>标题</summary>
        public string Caption { get { return caption; } set { caption = value; if (Parent != null) Parent.Invalidate(); } }
    }
    /// <summary>导航页</summary>
    public class NavigationPage : NavigationPageBase { }
    /// <summary>选项卡页</summary>
    public class TabNavigationPage : NavigationPageBase { }

    /// <summary>页面集合</summary>
    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationFrame owner;
        internal NavigationPageCollection(NavigationFrame owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); owner.OnPageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.OnPageRemoved(p); }
    }

    /// <summary>选中页改变事件参数</summary>
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; private set; }
        public NavigationPageBase Page { get; private set; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    /// <summary>切换动画设置（只保存）</summary>
    public class TransitionAnimationProperties
    {
        public int FrameInterval { get; set; }
        public int FrameCount { get; set; }
    }

    /// <summary>导航框架：只显示选中的页</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        NavigationPageBase selected;
        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
            TransitionAnimationProperties = new TransitionAnimationProperties();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public NavigationPageCollection Pages { get; private set; }
        /// <summary>
        /// Transition settings are only stored here and pages switch at once, whereas the
        /// DevExpress NavigationFrame can animate page changes.
        /// </summary>
        public DevExpress.Utils.Animation.Transitions TransitionType { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; private set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>选中页</summary>
        public NavigationPageBase SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == selected || (value != null && !Pages.Contains(value))) return;
                var old = selected;
                selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                Invalidate();
                var h = SelectedPageChanged; if (h != null) h(this, new SelectedPageChangedEventArgs(old, value));
                var h2 = SelectedPageIndexChanged; if (h2 != null) h2(this, EventArgs.Empty);
            }
        }
        /// <summary>选中页序号</summary>
        public int SelectedPageIndex
        {
            get { return selected == null ? -1 : Pages.IndexOf(selected); }
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event EventHandler SelectedPageIndexChanged;

        internal void OnPageAdded(NavigationPageBase p)
        {
            if (p.Parent != this) Controls.Add(p);
            p.Dock = DockStyle.Fill;
            p.Visible = p == selected;
            if (selected == null) SelectedPage = p;
            Invalidate();
        }

        internal void OnPageRemoved(NavigationPageBase p)
        {
            Controls.Remove(p);
            if (p == selected) { selected = null; SelectedPage = Pages.Count > 0 ? Pages[0] : null; }
            Invalidate();
        }

        /// <summary>
        /// Both initialization calls do nothing in this stub, so changes made between them take
        /// effect immediately.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>选项卡面板：顶部的页按钮切换页</summary>
    public class TabPane : NavigationFrame
    {
        const int HeaderH = 32;
        public TabPane()
        {
            Padding = new Padding(0, HeaderH, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
        public Size RegularSize { get; set; }

        Rectangle[] TabRects(Graphics g)
        {
            var r = new Rectangle[Pages.Count];
            int x = 4;
            for (int i = 0; i < r.Length; i++)
            {
                int w = TextRenderer.MeasureText(g, Pages[i].Caption ?? "", Font).Width + 24;
                r[i] = new Rectangle(x, 2, w, HeaderH - 4);
                x += w + 2;
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var rects = TabRects(g);
            for (int i = 0; i < rects.Length; i++)
            {
                bool sel = Pages[i] == SelectedPage;
                var f = sel ? new Font(Font, FontStyle.Bold) : Font;
                TextRenderer.DrawText(g, Pages[i].Caption ?? "", f, rects[i], sel ? Color.FromArgb(30, 90, 180) : ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                if (sel) { using (var b = new SolidBrush(Color.FromArgb(30, 90, 180))) g.FillRectangle(b, rects[i].X + 4, rects[i].Bottom - 3, rects[i].Width - 8, 3); f.Dispose(); }
            }
            g.DrawLine(SystemPens.ControlLight, 0, HeaderH - 1, Width, HeaderH - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            using (var g = CreateGraphics())
            {
                var rects = TabRects(g);
                for (int i = 0; i < rects.Length; i++) if (rects[i].Contains(e.Location)) { SelectedPageIndex = i; break; }
            }
        }
    }

    /// <summary>磁贴栏（只提供分组集合）</summary>
    public class TileBar : Control
    {
        /// <summary>
        /// This stub only holds the group list and draws no tiles or groups, unlike the DevExpress
        /// TileBar, which shows its groups and items.
        /// </summary>
        public TileBar() { Groups = new List<DevExpress.XtraEditors.TileGroup>(); }
        /// <summary>分组</summary>
        public List<DevExpress.XtraEditors.TileGroup> Groups { get; private set; }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>选项卡页</summary>
    [ToolboxItem(false)]
    public class XtraTabPage : Panel { }
}
