// Stand-in for DevExpress (not served): XtraGrid views (GridView) with focus, selection, formatting and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>视图基类</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal int InitCount;
        /// <summary>所属表格控件</summary>
        public GridControl GridControl { get; set; }
        /// <summary>名称</summary>
        public string Name { get; set; }
        /// <summary>表格控件的数据源</summary>
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }
        public event KeyEventHandler KeyDown, KeyUp;
        public event MouseEventHandler MouseDown, MouseUp;
        public event EventHandler MouseEnter, MouseLeave, Click, DoubleClick;
        internal void RaiseKey(bool down, KeyEventArgs e) { var h = down ? KeyDown : KeyUp; if (h != null) h(this, e); }
        internal void RaiseMouse(int kind, MouseEventArgs e) { var h = kind == 0 ? MouseDown : MouseUp; if (h != null) h(this, e); }
        internal void RaiseEvent(int kind, EventArgs e)
        {
            var h = kind == 0 ? MouseEnter : kind == 1 ? MouseLeave : kind == 2 ? Click : DoubleClick;
            if (h != null) h(this, e);
        }
        /// <summary>让表格获得输入焦点</summary>
        public bool Focus() { return GridControl != null && GridControl.Box.Focus(); }
        /// <summary>按列与选项重建显示</summary>
        public virtual void LayoutChanged() { }
        public void BeginInit() { InitCount++; }
        public void EndInit() { if (--InitCount <= 0) { InitCount = 0; LayoutChanged(); } }
    }

    /// <summary>列显示文本事件参数</summary>
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string text, int row) { Column = column; Value = value; DisplayText = text; ListSourceRowIndex = row; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>非绑定列取值事件参数</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int row, object data, object value) { Column = column; ListSourceRowIndex = row; Row = data; Value = value; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        /// <summary>数据源中的行对象</summary>
        public object Row { get; private set; }
        public object Value { get; set; }
        /// <summary>
        /// Both flags are fixed, so the event is only ever raised to read values. In DevExpress,
        /// CustomUnboundColumnData is also raised with IsSetData true to save an edited unbound
        /// value.
        /// </summary>
        public bool IsGetData { get { return true; } }
        public bool IsSetData { get { return false; } }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    /// <summary>焦点行改变事件参数</summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>过滤选项（只保存）</summary>
    public class ColumnViewOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
}

namespace DevExpress.XtraGrid.Drawing
{
    /// <summary>行指示器绘制信息</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        /// <summary>指示器中显示的文本</summary>
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>命中位置</summary>
    public enum GridHitTest { None, RowCell, RowIndicator, Column }

    /// <summary>命中信息</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InDataRow { get { return InRow && RowHandle >= 0; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>焦点框样式</summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    /// <summary>多选方式</summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>行单击事件参数</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>单元格样式事件参数：Appearance 的颜色与字体用于该单元格</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>行样式事件参数</summary>
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>行指示器绘制事件参数</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, Graphics g) { RowHandle = rowHandle; Info = info; Graphics = g; Bounds = info.Bounds; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        /// <summary>为 true 时不再画默认内容</summary>
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    #region 选项与外观
    /// <summary>行为选项</summary>
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool KeepGroupExpandedOnSorting { get; set; } = true; }
    /// <summary>用户定制选项（只保存）</summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    /// <summary>明细选项（只保存）</summary>
    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }
    /// <summary>菜单选项（只保存）</summary>
    public class GridOptionsMenu { public bool EnableGroupPanelMenu { get; set; } = true; }

    /// <summary>选择选项</summary>
    public class GridOptionsSelection
    {
        readonly GridView view; bool multi; GridMultiSelectMode mode;
        internal GridOptionsSelection(GridView view) { this.view = view; EnableAppearanceFocusedCell = true; }
        /// <summary>允许多选</summary>
        public bool MultiSelect { get { return multi; } set { if (multi != value) { multi = value; view.LayoutChanged(); } } }
        /// <summary>多选方式</summary>
        public GridMultiSelectMode MultiSelectMode { get { return mode; } set { if (mode != value) { mode = value; view.LayoutChanged(); } } }
        /// <summary>
        /// Only stored here: no focused cell is highlighted apart from its row. DevExpress paints
        /// the focused cell with its own appearance when this option is on.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    /// <summary>显示选项</summary>
    public class GridOptionsView
    {
        readonly GridView view; bool autoWidth = true, indicator = true;
        internal GridOptionsView(GridView view) { this.view = view; ShowGroupPanel = ShowDetailButtons = ShowGroupExpandCollapseButtons = true; }
        /// <summary>列宽自动充满</summary>
        public bool ColumnAutoWidth { get { return autoWidth; } set { if (autoWidth != value) { autoWidth = value; view.LayoutChanged(); } } }
        /// <summary>显示行指示器</summary>
        public bool ShowIndicator { get { return indicator; } set { if (indicator != value) { indicator = value; view.LayoutChanged(); } } }
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>
        /// These flags, together with ColumnHeaderAutoHeight and RowAutoHeight, are only stored. No
        /// group panel, detail buttons, expand buttons or automatic row heights are drawn, although
        /// DevExpress shows the group panel by default.
        /// </summary>
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool RowAutoHeight { get; set; }
    }

    /// <summary>视图外观</summary>
    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        /// <summary>
        /// HideSelectionRow is never used here, so selected rows keep the same colors when the grid
        /// loses focus. DevExpress switches to this appearance while the grid is unfocused.
        /// </summary>
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
    }
    #endregion

    /// <summary>表格视图：行句柄即数据源列表的下标</summary>
    public class GridView : BaseView
    {
        static readonly Color FocusColor = Color.FromArgb(180, 210, 245), SelectColor = Color.FromArgb(214, 230, 250);
        int focused = GridControl.InvalidRowHandle, rowHeight = -1, indicatorWidth = -1;
        readonly SortedSet<int> selected = new SortedSet<int>();
        List<GridColumn> shown = new List<GridColumn>();
        bool checkCol;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection(this);
            OptionsView = new GridOptionsView(this);
            OptionsFilter = new ColumnViewOptionsFilter();
        }

        #region 属性
        /// <summary>列集合</summary>
        public GridColumnCollection Columns { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        /// <summary>
        /// DetailHeight and FocusRectStyle are only stored here. No detail views or focus rectangle
        /// are drawn, since GridBox turns focus cues off.
        /// </summary>
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>行指示器宽度（-1 为默认）</summary>
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }
        /// <summary>行高（-1 为默认）</summary>
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; SyncRows(); } }
        /// <summary>数据行数</summary>
        public int RowCount { get { var l = List; return l == null ? 0 : l.Count; } }
        /// <summary>数据行数</summary>
        public int DataRowCount { get { return RowCount; } }

        /// <summary>焦点行句柄；无行时为 GridControl.InvalidRowHandle</summary>
        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                int n = RowCount, h = value < 0 || n == 0 ? GridControl.InvalidRowHandle : Math.Min(value, n - 1);
                if (h == focused) return;
                int old = focused;
                focused = h;
                var b = Box;
                if (b != null) { b.ShowRow(h); b.Invalidate(); }
                var ev = FocusedRowChanged;
                if (ev != null) ev(this, new FocusedRowChangedEventArgs(old, h));
            }
        }
        #endregion

        #region 事件
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event SelectionChangedEventHandler SelectionChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        #endregion

        #region 数据
        GridBox Box { get { return GridControl != null && GridControl.MainView == this ? GridControl.Box : null; } }
        IList List { get { return GridControl == null ? null : GridControl.List; } }

        /// <summary>取行对象</summary>
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount ? List[rowHandle] : null; }
        /// <summary>取焦点行对象</summary>
        public object GetFocusedRow() { return GetRow(focused); }

        /// <summary>取单元格的值（非绑定列经 CustomUnboundColumnData）</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle), v = null;
            if (row == null || column == null) return null;
            var pd = string.IsNullOrEmpty(column.FieldName) ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            if (pd != null) v = pd.GetValue(row);
            if (column.UnboundType != UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                var e = new CustomColumnDataEventArgs(column, rowHandle, row, v);
                CustomUnboundColumnData(this, e);
                v = e.Value;
            }
            return v;
        }

        /// <summary>取单元格显示文本（DisplayFormat 后经 CustomColumnDisplayText）</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            string t = column.DisplayFormat.GetDisplayText(v);
            var h = CustomColumnDisplayText;
            if (h == null) return t;
            var e = new CustomColumnDisplayTextEventArgs(column, v, t, rowHandle);
            h(this, e);
            return e.DisplayText;
        }

        /// <summary>按数据源当前内容刷新</summary>
        public void RefreshData()
        {
            int n = RowCount;
            selected.RemoveWhere(r => r >= n);
            if (focused >= n) focused = n > 0 ? n - 1 : GridControl.InvalidRowHandle;
            else if (focused < 0 && n > 0) focused = 0;
            SyncRows();
        }

        internal void OnDataSourceChanged()
        {
            selected.Clear();
            int old = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (OptionsSelection.MultiSelect && !checkCol && focused == 0) selected.Add(0);
            SyncRows();
            var ev = FocusedRowChanged;
            if (ev != null && old != focused) ev(this, new FocusedRowChangedEventArgs(old, focused));
        }
        #endregion

        #region 选择
        /// <summary>选中的行句柄（升序）；未开多选时为焦点行</summary>
        public int[] GetSelectedRows()
        {
            if (OptionsSelection.MultiSelect) return selected.ToArray();
            return focused >= 0 ? new[] { focused } : new int[0];
        }
        /// <summary>行是否选中</summary>
        public bool IsRowSelected(int rowHandle) { return OptionsSelection.MultiSelect ? selected.Contains(rowHandle) : rowHandle == focused && focused >= 0; }
        /// <summary>选中一行</summary>
        public void SelectRow(int rowHandle)
        {
            if (OptionsSelection.MultiSelect && rowHandle >= 0 && rowHandle < RowCount && selected.Add(rowHandle)) OnSelection(CollectionChangeAction.Add, rowHandle);
        }
        /// <summary>取消选中一行</summary>
        public void UnselectRow(int rowHandle) { if (selected.Remove(rowHandle)) OnSelection(CollectionChangeAction.Remove, rowHandle); }
        /// <summary>清除选择</summary>
        public void ClearSelection() { if (selected.Count > 0) { selected.Clear(); OnSelection(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); } }
        /// <summary>全选</summary>
        public void SelectAll()
        {
            if (!OptionsSelection.MultiSelect) return;
            for (int i = 0; i < RowCount; i++) selected.Add(i);
            OnSelection(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        void OnSelection(CollectionChangeAction action, int row)
        {
            var b = Box;
            if (b != null) b.Invalidate();
            var h = SelectionChanged;
            if (h != null) h(this, new SelectionChangedEventArgs(action, row));
        }
        #endregion

        /// <summary>取点处的命中信息（表格控件坐标）</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var b = Box;
            if (b == null) return info;
            var hit = b.HitTest(pt.X, pt.Y);
            if (hit.RowIndex >= 0 && hit.RowIndex < RowCount && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader))
            {
                info.RowHandle = hit.RowIndex;
                info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.RowIndicator;
                info.Column = ColumnAt(hit.ColumnIndex);
            }
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader) { info.HitTest = GridHitTest.Column; info.Column = ColumnAt(hit.ColumnIndex); }
            // Any other point, such as the empty area below the last row, comes back as None with
            // an invalid row handle. DevExpress reports more specific kinds, such as EmptyRow.
            return info;
        }

        #region 显示（GridBox 调用）
        /// <summary>按列与选项重建表格列</summary>
        public override void LayoutChanged()
        {
            var b = Box;
            if (b == null || InitCount > 0) return;
            shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            checkCol = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            b.Columns.Clear();
            var hp = Appearance.HeaderPanel;
            b.ColumnHeadersDefaultCellStyle.Alignment = Align(hp.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
            if (hp.Font != null) b.ColumnHeadersDefaultCellStyle.Font = hp.Font;
            b.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (checkCol)
                b.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var c in shown)
            {
                // Columns are built as NotSortable, so clicking a header never sorts the rows.
                // DevExpress sorts on a header click by default.
                var d = new DataGridViewTextBoxColumn
                {
                    HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                    Width = Math.Max(c.Width, 20), FillWeight = Math.Max(c.Width, 1), SortMode = DataGridViewColumnSortMode.NotSortable
                };
                var ac = c.AppearanceCell;
                if (ac.Font != null) d.DefaultCellStyle.Font = ac.Font;
                d.DefaultCellStyle.Alignment = Align(ac.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
                var ah = c.AppearanceHeader;
                if (ah.Font != null) d.HeaderCell.Style.Font = ah.Font;
                if (ah.TextOptions.HAlignment != HorzAlignment.Default) d.HeaderCell.Style.Alignment = Align(ah.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleLeft);
                b.Columns.Add(d);
            }
            b.RowHeadersVisible = OptionsView.ShowIndicator;
            b.RowHeadersWidth = Math.Max(indicatorWidth > 0 ? indicatorWidth : 24, 4);
            SyncRows();
        }

        static DataGridViewContentAlignment Align(HorzAlignment a, DataGridViewContentAlignment def)
        {
            return a == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : a == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                : a == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : def;
        }

        void SyncRows()
        {
            var b = Box;
            if (b == null || InitCount > 0) return;
            int h = rowHeight > 0 ? rowHeight : b.Font.Height + 9, n = b.ColumnCount == 0 ? 0 : RowCount;
            if (b.RowTemplate.Height != h) { b.RowCount = 0; b.RowTemplate.Height = h; }
            if (b.RowCount != n) b.RowCount = n;
            b.ShowRow(focused);
            b.Invalidate();
        }

        GridColumn ColumnAt(int index)
        {
            int i = index - (checkCol ? 1 : 0);
            return i >= 0 && i < shown.Count ? shown[i] : null;
        }

        internal bool HasCheckColumn { get { return checkCol; } }

        internal object CellValue(int row, int col)
        {
            if (checkCol && col == 0) return selected.Contains(row);
            var c = ColumnAt(col);
            return c == null || row >= RowCount ? null : GetRowCellDisplayText(row, c);
        }

        internal void FormatCell(int row, int col, DataGridViewCellStyle s)
        {
            if (row >= RowCount) return;
            var c = ColumnAt(col);
            var ap = new AppearanceObject();
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(row, ap));
            if (c != null && RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(row, c, ap));
            Color back = s.BackColor;
            if (OptionsView.EnableAppearanceEvenRow && row % 2 == 1 && !Appearance.EvenRow.BackColor.IsEmpty) back = Appearance.EvenRow.BackColor;
            if (!ap.BackColor.IsEmpty) back = ap.BackColor;
            // DevExpress uses a FocusedRow or SelectedRow back color as given, but here Light
            // first lightens a dark one. For example, (0,0,128) has a brightness of 0.25 and
            // becomes (170,170,212). FocusedRow.ForeColor is ignored.
            if (row == focused) back = Appearance.FocusedRow.BackColor.IsEmpty ? FocusColor : Light(Appearance.FocusedRow.BackColor);
            else if (OptionsSelection.MultiSelect && selected.Contains(row)) back = Appearance.SelectedRow.BackColor.IsEmpty ? SelectColor : Light(Appearance.SelectedRow.BackColor);
            if (c != null && !c.AppearanceCell.ForeColor.IsEmpty) s.ForeColor = c.AppearanceCell.ForeColor;
            if (!ap.ForeColor.IsEmpty) s.ForeColor = ap.ForeColor;
            if (ap.Font != null) s.Font = ap.Font;
            s.BackColor = back;
            s.SelectionBackColor = back;
            s.SelectionForeColor = s.ForeColor;
        }

        /// <summary>深色底（如某些系统的 ActiveCaption）调浅，使单元格前景色仍可读</summary>
        static Color Light(Color c) { return c.GetBrightness() >= 0.5f ? c : Color.FromArgb((c.R + 510) / 3, (c.G + 510) / 3, (c.B + 510) / 3); }

        internal void PaintIndicator(Graphics g, Rectangle r, int row, Font font)
        {
            // The background and borders are painted before CustomDrawRowIndicator is raised, so a
            // handler that sets Handled still draws on top of them. In DevExpress, setting Handled
            // skips all default painting of the indicator cell.
            g.FillRectangle(SystemBrushes.Control, r);
            g.DrawLine(SystemPens.ControlDark, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            g.DrawLine(SystemPens.ControlDark, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = true, Bounds = r };
            var e = new RowIndicatorCustomDrawEventArgs(row, info, g);
            if (CustomDrawRowIndicator != null) CustomDrawRowIndicator(this, e);
            if (e.Handled) return;
            if (!string.IsNullOrEmpty(info.DisplayText))
                TextRenderer.DrawText(g, info.DisplayText, font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            else if (row == focused)
            {
                int x = r.Left + r.Width / 2 - 3, y = r.Top + r.Height / 2;
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y - 5), new Point(x + 6, y), new Point(x, y + 5) });
            }
        }

        internal void ClickRow(int row, int col, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || (e.Button == MouseButtons.Right && !IsRowSelected(row)))
            {
                if (OptionsSelection.MultiSelect)
                {
                    Keys m = Control.ModifierKeys;
                    if (e.Button == MouseButtons.Left && ((m & Keys.Control) != 0 || (checkCol && col == 0)))
                    {
                        if (!selected.Remove(row)) selected.Add(row);
                    }
                    else if (e.Button == MouseButtons.Left && (m & Keys.Shift) != 0 && focused >= 0)
                    {
                        selected.Clear();
                        for (int i = Math.Min(row, focused); i <= Math.Max(row, focused); i++) selected.Add(i);
                    }
                    else { selected.Clear(); selected.Add(row); }
                    OnSelection(CollectionChangeAction.Refresh, row);
                }
                FocusedRowHandle = row;
                var b = Box;
                if (b != null) b.Invalidate();
            }
            var h = RowClick;
            if (h != null) h(this, new RowClickEventArgs(e, row));
        }

        internal void ToggleAll()
        {
            if (selected.Count == RowCount) ClearSelection(); else SelectAll();
        }

        internal bool NavigateKey(KeyEventArgs e)
        {
            int n = RowCount, r = focused < 0 ? 0 : focused, page = Math.Max(1, Box.DisplayedRowCount(false) - 1);
            if (n == 0) return false;
            switch (e.KeyCode)
            {
                case Keys.Up: r--; break;
                case Keys.Down: r++; break;
                case Keys.PageUp: r -= page; break;
                case Keys.PageDown: r += page; break;
                case Keys.Home: r = 0; break;
                case Keys.End: r = n - 1; break;
                case Keys.A: if (!e.Control || !OptionsSelection.MultiSelect) return false; SelectAll(); return true;
                case Keys.Space:
                    if (!checkCol || focused < 0) return false;
                    if (!selected.Remove(focused)) selected.Add(focused);
                    OnSelection(CollectionChangeAction.Refresh, focused);
                    return true;
                default: return false;
            }
            r = Math.Max(0, Math.Min(r, n - 1));
            if (OptionsSelection.MultiSelect && !checkCol)
            {
                if (!e.Shift) selected.Clear();
                selected.Add(r);
                OnSelection(CollectionChangeAction.Refresh, r);
            }
            FocusedRowHandle = r;
            return true;
        }
        #endregion
    }
}
