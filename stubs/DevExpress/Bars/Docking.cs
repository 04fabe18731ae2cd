// Stand-in for DevExpress (not served): XtraBars docking — dock manager and dock panels as docked Windows Forms panels with a caption bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>停靠方式</summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    /// <summary>面板可见性</summary>
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>面板事件参数</summary>
    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }
    /// <summary>可取消的面板事件参数</summary>
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    /// <summary>面板集合（可按名称取）</summary>
    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string name] { get { return Find(p => p.Name == name); } }
    }

    /// <summary>面板选项（只保存）</summary>
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; }
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
    }

    /// <summary>面板内容容器</summary>
    [ToolboxItem(false)]
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>停靠管理器：管理面板，保存/恢复布局（XML）</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { RootPanels = new DockPanelCollection(); TopZIndexControls = new List<string>(); }
        public DockManager(IContainer container) : this() { container.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public int AutoHideSpeed { get; set; }
        public DockPanelCollection RootPanels { get; private set; }
        /// <summary>全部面板</summary>
        public DockPanelCollection Panels { get { foreach (var p in RootPanels) p.DockManager = this; return RootPanels; } }
        public List<string> TopZIndexControls { get; private set; }
        /// <summary>按名称取面板</summary>
        public DockPanel this[string name] { get { return Panels[name]; } }
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;

        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) p.DockManager = this; }

        internal void RaiseClosing(DockPanelCancelEventArgs e) { var h = ClosingPanel; if (h != null) h(this, e); }
        internal void RaiseClosed(DockPanelEventArgs e) { var h = ClosedPanel; if (h != null) h(this, e); }

        /// <summary>保存布局</summary>
        public void SaveLayoutToXml(string path) { using (var fs = File.Create(path)) SaveLayoutToXml(fs); }
        /// <summary>保存布局到流</summary>
        public void SaveLayoutToXml(Stream stream)
        {
            // The layout is written as a flat list of Panel elements in this stub's own shape, not
            // in the serialization format DevExpress uses for its saved layouts.
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("DockLayout"));
            foreach (var p in Panels)
            {
                var e = doc.CreateElement("Panel");
                e.SetAttribute("Name", p.Name);
                e.SetAttribute("ID", p.ID.ToString());
                e.SetAttribute("Dock", p.Dock.ToString());
                e.SetAttribute("Visibility", p.Visibility.ToString());
                e.SetAttribute("Width", p.Width.ToString());
                e.SetAttribute("Height", p.Height.ToString());
                e.SetAttribute("Index", p.Parent == null ? "-1" : p.Parent.Controls.GetChildIndex(p).ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }

        /// <summary>恢复布局</summary>
        public void RestoreLayoutFromXml(string path) { using (var fs = File.OpenRead(path)) RestoreLayoutFromXml(fs); }
        /// <summary>从流恢复布局</summary>
        public void RestoreLayoutFromXml(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var order = new List<KeyValuePair<DockPanel, int>>();
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Panel"))
            {
                Guid id;
                var p = Guid.TryParse(e.GetAttribute("ID"), out id) ? Panels.Find(x => x.ID == id) : null;
                p = p ?? Panels[e.GetAttribute("Name")];
                if (p == null) continue;
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), e.GetAttribute("Dock"));
                p.Size = new Size(int.Parse(e.GetAttribute("Width")), int.Parse(e.GetAttribute("Height")));
                p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), e.GetAttribute("Visibility"));
                order.Add(new KeyValuePair<DockPanel, int>(p, int.Parse(e.GetAttribute("Index"))));
            }
            foreach (var kv in order.Where(x => x.Value >= 0 && x.Key.Parent != null).OrderBy(x => x.Value))
                kv.Key.Parent.Controls.SetChildIndex(kv.Key, Math.Min(kv.Value, kv.Key.Parent.Controls.Count - 1));
        }
    }

    /// <summary>停靠面板：标题栏（文字、关闭按钮），内边可拖动改变大小</summary>
    [ToolboxItem(false)]
    public class DockPanel : Panel
    {
        const int CaptionH = 22, Grip = 5;
        DockingStyle dock = DockingStyle.Left;
        /// <summary>
        /// AutoHide only leaves the panel visible in this stub, whereas DevExpress collapses an
        /// auto-hide panel to a tab at the edge of the form.
        /// </summary>
        DockVisibility visibility;
        Size originalSize;
        Point dragStart; Size dragSize; bool dragging;

        public DockPanel()
        {
            ID = Guid.NewGuid();
            Options = new DockPanelOptions();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            ApplyDock();
        }
        public Guid ID { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockPanelOptions Options { get; private set; }
        public DockManager DockManager { get; internal set; }
        /// <summary>内容容器</summary>
        public ControlContainer ControlContainer { get { return Controls.OfType<ControlContainer>().FirstOrDefault(); } }
        /// <summary>停靠方式</summary>
        public new DockingStyle Dock { get { return dock; } set { dock = value; ApplyDock(); ApplySize(); } }
        /// <summary>停靠时的大小</summary>
        public Size OriginalSize { get { return originalSize; } set { originalSize = value; ApplySize(); } }
        /// <summary>可见性</summary>
        public DockVisibility Visibility { get { return visibility; } set { visibility = value; Visible = value != DockVisibility.Hidden; } }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;

        /// <summary>显示</summary>
        public new void Show() { Visibility = DockVisibility.Visible; }
        /// <summary>隐藏</summary>
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        /// <summary>关闭（引发 ClosingPanel/ClosedPanel）</summary>
        public void Close()
        {
            var c = new DockPanelCancelEventArgs(this);
            var h = ClosingPanel; if (h != null) h(this, c);
            if (DockManager != null) DockManager.RaiseClosing(c);
            if (c.Cancel) return;
            Visibility = DockVisibility.Hidden;
            var e = new DockPanelEventArgs(this);
            var h2 = ClosedPanel; if (h2 != null) h2(this, e);
            if (DockManager != null) DockManager.RaiseClosed(e);
        }

        void ApplyDock()
        {
            // Float maps to DockStyle.None, which keeps the panel inside its parent, unlike
            // DevExpress, which shows a floating panel in its own window; FloatSize and
            // FloatVertical are only stored.
            base.Dock = dock == DockingStyle.Left ? DockStyle.Left : dock == DockingStyle.Right ? DockStyle.Right : dock == DockingStyle.Top ? DockStyle.Top
                : dock == DockingStyle.Bottom ? DockStyle.Bottom : dock == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            Padding = new Padding(dock == DockingStyle.Right ? Grip : 1, CaptionH + (dock == DockingStyle.Bottom ? Grip : 0),
                dock == DockingStyle.Left ? Grip : 1, dock == DockingStyle.Top ? Grip : 1);
            Invalidate();
        }

        void ApplySize()
        {
            if (originalSize.IsEmpty) return;
            if (dock == DockingStyle.Left || dock == DockingStyle.Right) Width = originalSize.Width;
            else if (dock == DockingStyle.Top || dock == DockingStyle.Bottom) Height = originalSize.Height;
        }

        Rectangle GripRect
        {
            get
            {
                switch (dock)
                {
                    case DockingStyle.Left: return new Rectangle(Width - Grip, 0, Grip, Height);
                    case DockingStyle.Right: return new Rectangle(0, 0, Grip, Height);
                    case DockingStyle.Top: return new Rectangle(0, Height - Grip, Width, Grip);
                    case DockingStyle.Bottom: return new Rectangle(0, 0, Width, Grip);
                    default: return Rectangle.Empty;
                }
            }
        }
        Rectangle CaptionRect { get { return new Rectangle(Padding.Left - 1, dock == DockingStyle.Bottom ? Grip : 0, Width - Padding.Horizontal + 2, CaptionH); } }
        /// <summary>
        /// Only a close button is drawn in the caption; ShowAutoHideButton and ShowMaximizeButton
        /// are stored but show nothing, unlike DevExpress, which draws those caption buttons when
        /// they are enabled.
        /// </summary>
        Rectangle CloseRect { get { var c = CaptionRect; return Options.ShowCloseButton ? new Rectangle(c.Right - CaptionH, c.Y, CaptionH, CaptionH) : Rectangle.Empty; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var c = CaptionRect;
            using (var b = new SolidBrush(Color.FromArgb(222, 230, 242))) g.FillRectangle(b, c);
            g.DrawRectangle(SystemPens.ControlDark, c.X, c.Y, c.Width - 1, Height - c.Y - (dock == DockingStyle.Top ? Grip : 0) - 1);
            TextRenderer.DrawText(g, Text, Font, new Rectangle(c.X + 6, c.Y, c.Width - CaptionH - 8, c.Height), Color.FromArgb(30, 40, 60),
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            var closeRect = CloseRect;
            if (!closeRect.IsEmpty)
                using (var p = new Pen(Color.FromArgb(70, 80, 100), 1.6f))
                {
                    int m = 7;
                    g.DrawLine(p, closeRect.Left + m, closeRect.Top + m, closeRect.Right - m, closeRect.Bottom - m);
                    g.DrawLine(p, closeRect.Right - m, closeRect.Top + m, closeRect.Left + m, closeRect.Bottom - m);
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (CloseRect.Contains(e.Location)) { Close(); return; }
            if (GripRect.Contains(e.Location)) { dragging = true; dragStart = Cursor.Position; dragSize = Size; Capture = true; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool horizontal = dock == DockingStyle.Left || dock == DockingStyle.Right;
            if (!dragging) { Cursor = GripRect.Contains(e.Location) ? (horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default; return; }
            var d = new Size(Cursor.Position.X - dragStart.X, Cursor.Position.Y - dragStart.Y);
            int max = Parent == null ? 2000 : (horizontal ? Parent.ClientSize.Width : Parent.ClientSize.Height) - 40;
            if (dock == DockingStyle.Left) Width = Clamp(dragSize.Width + d.Width, max);
            else if (dock == DockingStyle.Right) Width = Clamp(dragSize.Width - d.Width, max);
            else if (dock == DockingStyle.Top) Height = Clamp(dragSize.Height + d.Height, max);
            else if (dock == DockingStyle.Bottom) Height = Clamp(dragSize.Height - d.Height, max);
        }

        static int Clamp(int v, int max) { return Math.Max(CaptionH + 10, Math.Min(v, Math.Max(CaptionH + 10, max))); }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; Capture = false; }
    }
}
