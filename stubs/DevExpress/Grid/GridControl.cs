// Stand-in for DevExpress (not served): XtraGrid GridControl, shown through a virtual-mode DataGridView.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>表格控件：用 MainView 的列显示 DataSource 的行</summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>无效行句柄</summary>
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView;
        object dataSource;
        internal readonly GridBox Box;

        public GridControl()
        {
            Box = new GridBox(this) { Dock = DockStyle.Fill };
            Controls.Add(Box);
            ViewCollection = new ViewRepositoryCollection();
            EmbeddedNavigator = new GridControlNavigator();
        }

        /// <summary>主视图</summary>
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { value.GridControl = this; value.LayoutChanged(); } }
        }
        /// <summary>默认视图（即主视图）</summary>
        public BaseView DefaultView { get { return mainView; } }
        /// <summary>视图集合</summary>
        public ViewRepositoryCollection ViewCollection { get; private set; }
        /// <summary>内嵌导航条（只保存）</summary>
        public GridControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>菜单管理器（只保存）</summary>
        public object MenuManager { get; set; }

        /// <summary>数据源：IList、IListSource（如 DataTable）</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(value, dataSource)) return;
                var old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= OnListChanged;
                dataSource = value;
                var newList = List as IBindingList;
                if (newList != null) newList.ListChanged += OnListChanged;
                var v = mainView as GridView;
                if (v != null) v.OnDataSourceChanged();
            }
        }

        internal IList List
        {
            get
            {
                var s = dataSource as IListSource;
                return s != null ? s.GetList() : dataSource as IList;
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { RefreshDataSource(); }

        /// <summary>按数据源当前内容刷新显示</summary>
        public void RefreshDataSource()
        {
            var v = mainView as GridView;
            if (v != null) v.RefreshData();
        }

        /// <summary>开始初始化</summary>
        public void BeginInit() { }
        /// <summary>结束初始化</summary>
        public void EndInit() { if (mainView != null) mainView.LayoutChanged(); }
    }

    /// <summary>视图集合</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        /// <summary>添加多个视图</summary>
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>内嵌导航条设置（只保存）</summary>
    public class GridControlNavigator
    {
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Size MaximumSize { get; set; }
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }

    /// <summary>GridControl 内部的表格：数据、选择与焦点由 GridView 管理</summary>
    internal class GridBox : DataGridView
    {
        readonly GridControl owner;

        public GridBox(GridControl owner)
        {
            this.owner = owner;
            // The inner grid is always read-only, so no cell can be edited even when
            // OptionsBehavior.Editable, OptionsColumn.AllowEdit and a ColumnEdit are set.
            // DevExpress edits cells in place through the column's repository item.
            VirtualMode = true; ReadOnly = true; MultiSelect = false;
            AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false; AllowUserToOrderColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            EnableHeadersVisualStyles = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            StandardTab = true;
        }

        GridView View { get { return owner.MainView as GridView; } }

        protected override bool ShowFocusCues { get { return false; } }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var v = View;
            if (v != null) e.Value = v.CellValue(e.RowIndex, e.ColumnIndex);
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            var v = View;
            if (v != null && e.RowIndex >= 0) v.FormatCell(e.RowIndex, e.ColumnIndex, e.CellStyle);
            base.OnCellFormatting(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            var v = View;
            if (v != null && e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                v.PaintIndicator(e.Graphics, e.CellBounds, e.RowIndex, e.CellStyle.Font ?? Font);
                e.Handled = true;
                return;
            }
            base.OnCellPainting(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var v = View;
            if (v == null) { base.OnMouseDown(e); return; }
            Focus();
            v.RaiseMouse(0, e);
            var hit = HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader))
            {
                v.ClickRow(hit.RowIndex, hit.ColumnIndex, e);
                return;
            }
            if (hit.Type == DataGridViewHitTestType.ColumnHeader && v.HasCheckColumn && hit.ColumnIndex == 0) v.ToggleAll();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) { var v = View; if (v != null) v.RaiseMouse(1, e); base.OnMouseUp(e); }
        protected override void OnMouseEnter(EventArgs e) { var v = View; if (v != null) v.RaiseEvent(0, e); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { var v = View; if (v != null) v.RaiseEvent(1, e); base.OnMouseLeave(e); }
        protected override void OnClick(EventArgs e) { var v = View; if (v != null) v.RaiseEvent(2, e); base.OnClick(e); }
        protected override void OnDoubleClick(EventArgs e) { var v = View; if (v != null) v.RaiseEvent(3, e); base.OnDoubleClick(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var v = View;
            if (v != null)
            {
                v.RaiseKey(true, e);
                if (e.Handled || e.KeyCode == Keys.Enter) return;
                if (v.NavigateKey(e)) { e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) { var v = View; if (v != null) v.RaiseKey(false, e); base.OnKeyUp(e); }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && View != null) { OnKeyDown(new KeyEventArgs(keyData)); return true; }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && View != null) return true;
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>把行滚动到可见（经 CurrentCell，Mono 也会滚动）</summary>
        internal void ShowRow(int r)
        {
            if (r < 0 || r >= RowCount || ColumnCount == 0) return;
            try { CurrentCell = Rows[r].Cells[Math.Max(FirstDisplayedScrollingColumnIndex, 0)]; }
            catch (InvalidOperationException) { }
            catch (ArgumentException) { }
        }
    }
}
