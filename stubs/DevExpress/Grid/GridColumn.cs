// Stand-in for DevExpress (not served): XtraGrid columns and their collection.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>列选项</summary>
    public class OptionsColumn
    {
        /// <summary>
        /// AllowEdit, AllowFocus and AllowSort are only stored here. Cells are never edited or
        /// sorted, unlike DevExpress, which honors these options.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }
    /// <summary>列过滤选项（只保存）</summary>
    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; }

    /// <summary>表格列：FieldName 为数据源行对象的属性名</summary>
    public class GridColumn
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1, width = 75;

        /// <summary>所属视图</summary>
        public GridView View { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>列标题</summary>
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        /// <summary>字段名</summary>
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        /// <summary>是否显示</summary>
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        /// <summary>显示顺序；小于 0 即隐藏</summary>
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        /// <summary>列宽</summary>
        public int Width { get { return width; } set { width = value; Changed(); } }
        /// <summary>非绑定列类型；非 Bound 时值经 CustomUnboundColumnData</summary>
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>显示格式</summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>编辑器（只保存）</summary>
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();

        void Changed() { if (View != null) View.LayoutChanged(); }
    }

    /// <summary>列集合</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        /// <summary>按字段名或名称取列</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); } }
        /// <summary>按字段名取列</summary>
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        /// <summary>添加多列</summary>
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { base.InsertItem(Count, c); c.View = view; } view.LayoutChanged(); }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void SetItem(int index, GridColumn item) { this[index].View = null; base.SetItem(index, item); item.View = view; view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view.LayoutChanged(); }
    }
}
