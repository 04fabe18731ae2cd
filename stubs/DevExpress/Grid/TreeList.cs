// Stand-in for DevExpress (not served): XtraTreeList TreeList, nodes built from a flat DataSource and shown in a TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>非绑定列类型</summary>
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>树列：FieldName 为数据源行对象的属性名</summary>
    public class TreeListColumn
    {
        string caption, fieldName;
        bool visible;
        int visibleIndex = -1;
        internal TreeList Owner;
        public string Name { get; set; }
        /// <summary>列标题</summary>
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        /// <summary>字段名</summary>
        public string FieldName { get { return fieldName; } set { fieldName = value; Changed(); } }
        /// <summary>是否显示</summary>
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        /// <summary>显示顺序；小于 0 即隐藏</summary>
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        /// <summary>
        /// Width and UnboundType are only stored in this stub and never change what is shown,
        /// unlike DevExpress, where Width sizes the column's cell.
        /// </summary>
        public int Width { get; set; } = 75;
        public Data.UnboundColumnType UnboundType { get; set; }
        void Changed() { if (Owner != null) Owner.UpdateTexts(); }
    }

    /// <summary>树列集合</summary>
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        /// <summary>按字段名取列</summary>
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.Owner = owner; owner.UpdateTexts(); }
        protected override void SetItem(int index, TreeListColumn item) { base.SetItem(index, item); item.Owner = owner; owner.UpdateTexts(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.UpdateTexts(); }
        protected override void ClearItems() { foreach (var c in this) c.Owner = null; base.ClearItems(); owner.UpdateTexts(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>树节点：Id 为其行在数据源中的下标</summary>
    public class TreeListNode
    {
        internal readonly TreeNode Tn = new TreeNode();
        internal TreeListNode(TreeList tree, int id, TreeListNode parent)
        {
            TreeList = tree; Id = id; ParentNode = parent;
            Nodes = new TreeListNodes();
            Tn.Tag = this;
        }
        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        /// <summary>是否展开</summary>
        public bool Expanded { get { return Tn.IsExpanded; } set { if (value) Tn.Expand(); else Tn.Collapse(); } }
        /// <summary>取值：参数为列、字段名或列序号</summary>
        public object GetValue(object column)
        {
            var c = column as TreeListColumn;
            if (c == null && column is int) c = TreeList.Columns[(int)column];
            return TreeList.FieldValue(TreeList.GetRow(Id), c != null ? c.FieldName : column as string);
        }
    }

    /// <summary>节点集合</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();
        public int Count { get { return Items.Count; } }
        public TreeListNode this[int index] { get { return Items[index]; } }
        public TreeListNode FirstNode { get { return Items.Count > 0 ? Items[0] : null; } }
        public TreeListNode LastNode { get { return Items.Count > 0 ? Items[Items.Count - 1] : null; } }
        public IEnumerator<TreeListNode> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>行单击事件参数</summary>
    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListNode node) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>焦点节点改变事件参数</summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>显示选项</summary>
    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; }
    /// <summary>行为选项</summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    /// <summary>树：按 KeyFieldName/ParentFieldName 由平面数据源建节点</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tv;
        object dataSource;
        TreeListNode lastFocused;

        public TreeList()
        {
            tv = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None, FullRowSelect = true };
            Controls.Add(tv);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes();
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            tv.MouseDown += OnTreeMouseDown;
            tv.MouseUp += (s, e) => OnMouseUp(e);
            tv.DoubleClick += (s, e) => OnDoubleClick(e);
            tv.AfterSelect += (s, e) => OnFocusChanged();
        }

        #region 属性
        public TreeListColumnCollection Columns { get; private set; }
        /// <summary>根节点集合</summary>
        public TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// The OptionsView and OptionsBehavior flags are stored but never read here, so
        /// ShowColumns, ShowIndicator and Editable have no effect. In DevExpress they toggle the
        /// column header panel, the row indicator and in-place editing.
        /// </summary>
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public bool ActiveFilterEnabled { get; set; }
        public int MinWidth { get; set; }
        /// <summary>每级缩进</summary>
        public int TreeLevelWidth { get { return tv.Indent; } set { tv.Indent = Math.Max(value, 5); } }
        /// <summary>数据源：IList 或 IListSource</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshDataSource(); } }

        /// <summary>焦点节点</summary>
        public TreeListNode FocusedNode
        {
            get { return tv.SelectedNode == null ? null : tv.SelectedNode.Tag as TreeListNode; }
            set { tv.SelectedNode = value == null ? null : value.Tn; }
        }
        #endregion

        public event RowClickEventHandler RowClick;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        IList List
        {
            get
            {
                var s = dataSource as IListSource;
                return s != null ? s.GetList() : dataSource as IList;
            }
        }

        /// <summary>取节点 Id 对应的行对象</summary>
        public object GetRow(int nodeId) { var l = List; return l != null && nodeId >= 0 && nodeId < l.Count ? l[nodeId] : null; }
        /// <summary>取节点的行对象</summary>
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : GetRow(node.Id); }
        public void ExpandAll() { tv.ExpandAll(); }
        public void CollapseAll() { tv.CollapseAll(); }
        public void BeginUpdate() { tv.BeginUpdate(); }
        public void EndUpdate() { tv.EndUpdate(); }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the DevExpress TreeList defers
        /// layout and data loading between them. Here a DataSource set during initialization builds
        /// its nodes at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal static object FieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var pd = TypeDescriptor.GetProperties(row)[field];
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>按数据源当前内容重建节点；保留已展开与焦点节点（按键值）</summary>
        public void RefreshDataSource()
        {
            var expanded = new HashSet<object>();
            object focusKey = null;
            foreach (var n in All(Nodes)) if (n.Expanded) { var k = n.GetValue(KeyFieldName); if (k != null) expanded.Add(k); }
            if (FocusedNode != null) focusKey = FocusedNode.GetValue(KeyFieldName);
            tv.BeginUpdate();
            tv.Nodes.Clear();
            Nodes.Items.Clear();
            var l = List;
            if (l != null)
            {
                var rows = new List<object>();
                foreach (var r in l) rows.Add(r);
                var byKey = new Dictionary<object, int>();
                for (int i = 0; i < rows.Count; i++)
                {
                    var k = FieldValue(rows[i], KeyFieldName);
                    if (k != null && !byKey.ContainsKey(k)) byKey[k] = i;
                }
                var made = new TreeListNode[rows.Count];
                Func<int, int, TreeListNode> make = null;
                make = (i, depth) =>
                {
                    if (made[i] != null) return made[i];
                    var p = FieldValue(rows[i], ParentFieldName);
                    int pi;
                    TreeListNode parent = p != null && byKey.TryGetValue(p, out pi) && pi != i && depth < rows.Count ? make(pi, depth + 1) : null;
                    if (made[i] != null) return made[i];
                    var n = made[i] = new TreeListNode(this, i, parent);
                    (parent == null ? Nodes.Items : parent.Nodes.Items).Add(n);
                    (parent == null ? tv.Nodes : parent.Tn.Nodes).Add(n.Tn);
                    return n;
                };
                for (int i = 0; i < rows.Count; i++) make(i, 0);
                foreach (var n in made)
                {
                    n.Tn.Text = NodeText(n);
                    var k = n.GetValue(KeyFieldName);
                    if (k != null && expanded.Contains(k)) n.Tn.Expand();
                    if (k != null && k.Equals(focusKey)) tv.SelectedNode = n.Tn;
                }
                if (tv.SelectedNode == null && Nodes.Count > 0) tv.SelectedNode = Nodes[0].Tn;
            }
            tv.EndUpdate();
            OnFocusChanged();
        }

        static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (var n in nodes) { yield return n; foreach (var c in All(n.Nodes)) yield return c; }
        }

        /// <summary>
        /// Each node shows the values of its visible columns joined by spaces as one TreeView
        /// label, with empty values dropped. The DevExpress TreeList instead shows each column in
        /// its own cell under a header row.
        /// </summary>
        string NodeText(TreeListNode n)
        {
            return string.Join(" ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex)
                .Select(c => Convert.ToString(n.GetValue(c))).Where(t => !string.IsNullOrEmpty(t)));
        }

        internal void UpdateTexts() { foreach (var n in All(Nodes)) n.Tn.Text = NodeText(n); }

        void OnFocusChanged()
        {
            var n = FocusedNode;
            if (n == lastFocused) return;
            var old = lastFocused;
            lastFocused = n;
            var h = FocusedNodeChanged;
            if (h != null) h(this, new FocusedNodeChangedEventArgs(old, n));
        }

        void OnTreeMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
            var hit = tv.HitTest(e.Location);
            if (hit.Node == null || hit.Location == TreeViewHitTestLocations.PlusMinus) return;
            tv.SelectedNode = hit.Node;
            var h = RowClick;
            if (h != null) h(this, new RowClickEventArgs(e, hit.Node.Tag as TreeListNode));
        }
    }
}
