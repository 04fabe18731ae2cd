// Stand-in for DevExpress (not served): XtraBars bar manager, bars, bar items and popup menus on Windows Forms tool strips.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    #region Enums and small types
    /// <summary>项可见性</summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    /// <summary>工具栏停靠位置</summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    /// <summary>允许的停靠位置</summary>
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    /// <summary>项绘制方式</summary>
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    /// <summary>链接上由用户定义的设置</summary>
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }
    /// <summary>静态项宽度方式</summary>
    public enum BarStaticItemSize { None, Content, Spring }
    /// <summary>勾选样式</summary>
    public enum BarCheckStyles { Standard, Radio }

    /// <summary>项单击事件</summary>
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    /// <summary>项单击事件参数</summary>
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public LinkPersistInfo Link { get; private set; }
    }

    /// <summary>快捷键</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
    }

    /// <summary>工具栏选项（只保存）</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>状态外观组</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>弹出菜单外观</summary>
    public class MenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject Menu { get; } = new AppearanceObject();
    }

    /// <summary>项图像</summary>
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>项链接（在工具栏或菜单中的位置）</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        /// <summary>之前加分隔线</summary>
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    /// <summary>链接集合；改变时重建显示</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event Action Changed;
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Items.Add(Track(l)); OnChanged(); }
        LinkPersistInfo Track(LinkPersistInfo l) { if (l != null && l.Item != null && !l.Item.Holders.Contains(this)) l.Item.Holders.Add(this); return l; }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, Track(item)); OnChanged(); }
        protected override void SetItem(int index, LinkPersistInfo item) { base.SetItem(index, Track(item)); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { var h = Changed; if (h != null) h(); }
    }

    internal enum ViewKind { Menu, Tool, Status }

    /// <summary>菜单中的项，Caption 供资源按名称翻译</summary>
    internal class BarMenuItem : ToolStripMenuItem
    {
        readonly BarItem item;
        public BarMenuItem(BarItem item) { this.item = item; }
        public string Caption { get { return item.Caption; } set { item.Caption = value; } }
    }
    #endregion

    #region Items
    /// <summary>工具栏/菜单项；每处显示有自己的 ToolStripItem，属性改变时一起更新</summary>
    [ToolboxItem(false)]
    public class BarItem : Component
    {
        string caption = "", hint;
        bool enabled = true;
        BarItemVisibility visibility;
        BarShortcut shortcut = BarShortcut.Empty;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        internal readonly List<LinksInfo> Holders = new List<LinksInfo>();

        public BarItem() { ImageOptions = new BarItemImageOptions(); ItemAppearance = new StateAppearances(); }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public StateAppearances ItemAppearance { get; private set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        /// <summary>标题</summary>
        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (var v in Views) v.Text = caption; } }
        /// <summary>提示</summary>
        public string Hint { get { return hint; } set { hint = value; foreach (var v in Views) v.ToolTipText = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (var v in Views) v.Enabled = value; } }
        /// <summary>可见性</summary>
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; foreach (var v in Views) { v.Available = value != BarItemVisibility.Never; if (v.Owner != null) v.Owner.PerformLayout(); } } }
        /// <summary>快捷键（菜单中生效）</summary>
        public BarShortcut ItemShortcut
        {
            get { return shortcut; }
            // The shortcut is set only on menu views, through ToolStripMenuItem.ShortcutKeys, so
            // an item linked only to a toolbar or status bar gets no working shortcut in this
            // stub, whereas DevExpress handles item shortcuts through the bar manager.
            set { shortcut = value ?? BarShortcut.Empty; foreach (var m in Views.OfType<ToolStripMenuItem>()) SetShortcut(m); }
        }
        /// <summary>单击</summary>
        public event ItemClickEventHandler ItemClick;
        /// <summary>重绘</summary>
        public virtual void Refresh() { foreach (var v in Views) v.Invalidate(); }
        /// <summary>模拟单击</summary>
        public void PerformClick() { OnClick(null); }

        protected internal virtual void OnClick(LinkPersistInfo link) { var h = ItemClick; if (h != null) h(this, new ItemClickEventArgs(this, link)); }

        void SetShortcut(ToolStripMenuItem m)
        {
            m.ShortcutKeys = ToolStripManager.IsValidShortcut(shortcut.Key) ? shortcut.Key : Keys.None;
        }

        internal virtual ToolStripItem CreateView(ViewKind kind, LinkPersistInfo link)
        {
            ToolStripItem v;
            if (kind == ViewKind.Menu) v = new BarMenuItem(this);
            else if (kind == ViewKind.Status) v = new ToolStripStatusLabel();
            else v = new ToolStripButton();
            Bind(v, link, true);
            return v;
        }

        internal Image GetImage(bool large)
        {
            Image img = large ? ImageOptions.LargeImage ?? FromList(Manager == null ? null : Manager.LargeImages, ImageOptions.LargeImageIndex) : null;
            return img ?? ImageOptions.Image ?? FromList(Manager == null ? null : Manager.Images, ImageOptions.ImageIndex) ?? (large ? null : ImageOptions.LargeImage);
        }

        static Image FromList(object list, int index)
        {
            var il = list as ImageList;
            return il != null && index >= 0 && index < il.Images.Count ? il.Images[index] : null;
        }

        internal void Bind(ToolStripItem v, LinkPersistInfo link, bool hookClick)
        {
            v.Tag = this;
            v.Name = Name ?? "";
            v.Text = caption;
            v.ToolTipText = hint;
            v.Enabled = enabled;
            // Only Never hides a view here, so OnlyInCustomizing items stay visible at runtime in
            // this stub, unlike DevExpress, which shows them only while the bars are being
            // customized.
            v.Available = visibility != BarItemVisibility.Never;
            v.Image = GetImage(false);
            if (hookClick) v.Click += (s, e) => OnClick(link);
            var m = v as ToolStripMenuItem;
            if (m != null) SetShortcut(m);
            Views.Add(v);
        }

    }

    /// <summary>按钮项；可带下拉菜单</summary>
    public class BarButtonItem : BarItem
    {
        /// <summary>整个按钮作为下拉按钮</summary>
        public bool ActAsDropDown { get; set; }
        /// <summary>下拉菜单</summary>
        public PopupMenu DropDownControl { get; set; }
        internal virtual bool Large { get { return false; } }

        internal override ToolStripItem CreateView(ViewKind kind, LinkPersistInfo link)
        {
            var pm = DropDownControl;
            if (kind == ViewKind.Menu || (pm == null || pm.LinksPersistInfo.Count == 0) && !Large) return base.CreateView(kind, link);
            ToolStripItem v;
            if (pm != null && pm.LinksPersistInfo.Count > 0)
            {
                var sb = new ToolStripSplitButton();
                sb.ButtonClick += (s, e) => OnClick(link);
                sb.DropDownOpening += (s, e) => BarManager.Fill(sb.DropDownItems, pm.LinksPersistInfo, ViewKind.Menu);
                BarManager.Fill(sb.DropDownItems, pm.LinksPersistInfo, ViewKind.Menu);
                if (ActAsDropDown && !Large) sb.DropDownButtonWidth = 14;
                v = sb;
                Bind(v, link, false);
            }
            else { v = new ToolStripButton(); Bind(v, link, true); }
            if (Large)
            {
                v.Image = GetImage(true);
            }
            return v;
        }
    }

    /// <summary>大按钮项（显示大图像）</summary>
    public class BarLargeButtonItem : BarButtonItem
    {
        internal override bool Large { get { return true; } }
    }

    /// <summary>勾选项；同一 GroupIndex 的单选项互斥</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>是否勾选</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (var v in Views) { var m = v as ToolStripMenuItem; if (m != null) m.Checked = value; var b = v as ToolStripButton; if (b != null) b.Checked = value; }
                var h = CheckedChanged;
                if (h != null) h(this, new ItemClickEventArgs(this, null));
                if (value && GroupIndex != 0)
                {
                    var others = Holders.SelectMany(x => x).Select(l => l.Item);
                    if (Manager != null) others = others.Concat(Manager.Items);
                    foreach (var c in others.OfType<BarCheckItem>().Distinct().ToList())
                        if (c != this && c.GroupIndex == GroupIndex) c.Checked = false;
                }
            }
        }
        /// <summary>勾选改变</summary>
        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(LinkPersistInfo link)
        {
            if (CheckStyle == BarCheckStyles.Radio && GroupIndex != 0) Checked = true; else Checked = !Checked;
            base.OnClick(link);
        }

        internal override ToolStripItem CreateView(ViewKind kind, LinkPersistInfo link)
        {
            var v = base.CreateView(kind, link);
            var m = v as ToolStripMenuItem; if (m != null) m.Checked = isChecked;
            var b = v as ToolStripButton; if (b != null) b.Checked = isChecked;
            return v;
        }
    }

    /// <summary>静态文本项（状态栏文字）</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }

        internal override ToolStripItem CreateView(ViewKind kind, LinkPersistInfo link)
        {
            if (kind == ViewKind.Menu) return base.CreateView(kind, link);
            ToolStripLabel v;
            if (kind == ViewKind.Status) v = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft };
            else v = new ToolStripLabel();
            Bind(v, link, true);
            return v;
        }
    }

    /// <summary>子菜单项</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); LinksPersistInfo.Changed += Rebuild; }
        /// <summary>子项链接</summary>
        public LinksInfo LinksPersistInfo { get; private set; }
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); }
        public void AddItems(BarItem[] items) { LinksPersistInfo.AddRange(items.Select(i => new LinkPersistInfo(i)).ToArray()); }
        public void ClearLinks() { LinksPersistInfo.Clear(); }

        internal override ToolStripItem CreateView(ViewKind kind, LinkPersistInfo link)
        {
            ToolStripDropDownItem v = kind == ViewKind.Menu ? (ToolStripDropDownItem)new BarMenuItem(this) : new ToolStripDropDownButton();
            Bind(v, link, false);
            BarManager.Fill(v.DropDownItems, LinksPersistInfo, ViewKind.Menu);
            return v;
        }

        void Rebuild() { foreach (var v in Views.OfType<ToolStripDropDownItem>().ToList()) BarManager.Fill(v.DropDownItems, LinksPersistInfo, ViewKind.Menu); }
    }
    #endregion

    #region Bars, manager, dock controls, popup menu
    /// <summary>工具栏（主菜单、工具栏或状态栏）</summary>
    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(); LinksPersistInfo.Changed += () => { if (Strip != null) { BarManager.Fill(Strip.Items, LinksPersistInfo, Kind); BarDockControl.FitHeight(Strip); } }; OptionsBar = new BarOptions(); BarAppearance = new StateAppearances(); DockStyle = BarDockStyle.Top; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public StateAppearances BarAppearance { get; private set; }
        public BarManager Manager { get; internal set; }
        internal ToolStrip Strip;
        internal ViewKind Kind;
    }

    /// <summary>工具栏集合</summary>
    public class Bars : Collection<Bar>
    {
        readonly BarManager owner;
        internal Bars(BarManager owner) { this.owner = owner; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    /// <summary>项集合</summary>
    public class BarManagerItems : Collection<BarItem>
    {
        readonly BarManager owner;
        internal BarManagerItems(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = owner; base.InsertItem(index, item); }
    }

    /// <summary>工具栏管理器：在窗体上建立菜单栏、工具栏和状态栏</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool built, initializing;

        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new List<BarDockControl>(); }
        public BarManager(IContainer container) : this() { container.Add(this); }
        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public bool AllowCustomization { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>小图像列表（ImageList 时按 ImageIndex 取图）</summary>
        public object Images { get; set; }
        public object LargeImages { get; set; }
        /// <summary>宿主窗体</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                var f = value as Form;
                if (f != null) f.Load += (s, e) => Build();
                if (!initializing && value != null && value.IsHandleCreated) Build();
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        /// <summary>
        /// Bars become plain Windows Forms MenuStrip, StatusStrip and ToolStrip controls on fixed
        /// dock areas; unlike DevExpress bars, they cannot be dragged, floated or customized by the
        /// user, and CanDockStyle, OptionsBar and AllowCustomization are only stored.
        /// </summary>
        void Build()
        {
            if (built || form == null) return;
            built = true;
            var docks = DockControls.ToList();
            if (docks.Count == 0)
                for (int i = 0; i < 4; i++) { var d = new BarDockControl { Manager = this }; docks.Add(d); form.Controls.Add(d); }
            var styles = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < docks.Count && i < 4; i++) docks[i].SetSide(styles[i]);
            foreach (var bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                ToolStrip s;
                if (bar == StatusBar) { s = new StatusStrip { SizingGrip = false }; bar.Kind = ViewKind.Status; }
                else if (bar == MainMenu) { s = new MenuStrip(); bar.Kind = ViewKind.Menu; }
                else { s = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; bar.Kind = ViewKind.Tool; }
                if (bar.LinksPersistInfo.Any(l => l.Item is BarLargeButtonItem)) s.ImageScalingSize = new Size(32, 32);
                s.Text = bar.Text;
                bar.Strip = s;
                Fill(s.Items, bar.LinksPersistInfo, bar.Kind);
                // Standalone and None both fall back to the top dock area here, whereas DevExpress
                // places a Standalone bar in its own standalone dock control; DockRow and DockCol
                // only set the order of adding.
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var target = docks.FirstOrDefault(d => d.Side == side) ?? docks[0];
                target.AddStrip(s);
            }
        }

        /// <summary>按链接填充菜单项（先解除旧项绑定）</summary>
        internal static void Fill(ToolStripItemCollection coll, IList<LinkPersistInfo> links, ViewKind kind)
        {
            foreach (ToolStripItem old in coll) Unbind(old);
            coll.Clear();
            foreach (var l in links)
            {
                if (l == null || l.Item == null) continue;
                if (l.BeginGroup && coll.Count > 0) coll.Add(kind == ViewKind.Status ? (ToolStripItem)new ToolStripStatusLabel("|") : new ToolStripSeparator());
                var v = l.Item.CreateView(kind, l);
                coll.Add(v);
            }
        }

        static void Unbind(ToolStripItem v)
        {
            var b = v.Tag as BarItem;
            if (b != null) b.Views.Remove(v);
            var d = v as ToolStripDropDownItem;
            if (d != null) foreach (ToolStripItem c in d.DropDownItems) Unbind(c);
        }
    }

    /// <summary>停靠区：放置工具条，高度随内容变化</summary>
    [ToolboxItem(false)]
    public class BarDockControl : Control
    {
        public BarDockControl() { Appearance = new AppearanceObject(); TabStop = false; }
        public BarManager Manager { get; set; }
        public AppearanceObject Appearance { get; private set; }
        internal DockStyle Side = DockStyle.None;
        bool Vertical { get { return Side == DockStyle.Left || Side == DockStyle.Right; } }
        int Content { get { int n = 0; foreach (Control c in Controls) n += Vertical ? c.Width : c.Height; return n; } }

        internal void SetSide(DockStyle side) { Side = side; Dock = side; Fit(); }

        /// <summary>工具条高度按最高的项（大图像按钮）</summary>
        internal static void FitHeight(ToolStrip s)
        {
            if (s is MenuStrip || s is StatusStrip) return;
            int h = s.Items.Cast<ToolStripItem>().Select(i => i.GetPreferredSize(Size.Empty).Height).DefaultIfEmpty(0).Max() + 6;
            if (h > s.Height) { s.AutoSize = false; s.Height = h; }
        }

        internal void AddStrip(ToolStrip s)
        {
            FitHeight(s);
            s.Dock = Vertical ? DockStyle.Left : Side == DockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            Controls.Add(s);
            Controls.SetChildIndex(s, 0);
            s.SizeChanged += (o, e) => Fit();
            Fit();
        }

        void Fit() { if (Side == DockStyle.None) return; if (Vertical) Width = Content; else Height = Content; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Side != DockStyle.None) { if (Vertical) width = Content; else height = Content; }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>弹出菜单</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public PopupMenu() { LinksPersistInfo = new LinksInfo(); MenuAppearance = new MenuAppearance(); }
        public PopupMenu(IContainer container) : this() { container.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public MenuAppearance MenuAppearance { get; private set; }
        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); }
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { LinksPersistInfo.Clear(); }
        /// <summary>在屏幕坐标处显示</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (menu == null) menu = new ContextMenuStrip();
            BarManager.Fill(menu.Items, LinksPersistInfo, ViewKind.Menu);
            menu.Show(screenPoint);
        }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing && menu != null) menu.Dispose(); base.Dispose(disposing); }
    }
    #endregion
}
