// Stand-in for DevExpress WinForms: tree list (DevExpress.XtraTreeList: TreeList, TreeListNode, TreeListColumn,
// hit info, popup-menu event), written from this program's callers on top of the Windows Forms TreeView. Nodes hold
// one value per column (AppendNode fills them by position); a node shows the values of the visible columns in
// VisibleIndex order. Appearance settings are stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListState { Regular, Editing, ColumnDragging, ColumnSizing, NodePressed }

    public enum HitInfoType { None, Empty, Cell, Button, Column, RowIndicator }

    public class TreeListHitInfo
    {
        public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node, TreeListColumn column)
        {
            HitInfoType = hitInfoType;
            Node = node;
            Column = column;
        }

        public HitInfoType HitInfoType { get; }

        public TreeListNode Node { get; }

        public TreeListColumn Column { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point point, TreeListHitInfo hitInfo)
        {
            Point = point;
            HitInfo = hitInfo;
        }

        public bool Allow { get; set; } = true;

        public Point Point { get; }

        public TreeListHitInfo HitInfo { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }

        public TreeListNode Node { get; }
    }

    /// <summary>Appearances of the tree list parts (stored).</summary>
    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject FocusedNode { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>A tree of nodes with column values, shown in a TreeView.</summary>
    public class TreeList : EditorContainer, ISupportInitialize
    {
        private readonly TreeView view;
        private TreeListNode lastFocused;
        private int nextId;
        private int unboundLoad;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            view = new TreeView();
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.FullRowSelect = true;
            view.AfterSelect += (s, e) => CheckFocusedNodeChanged();
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnTreeMouseUp(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(view);
        }

        public TreeListColumnCollection Columns { get; }

        public TreeListNodes Nodes { get; }

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public TreeListState State { get { return TreeListState.Regular; } }

        /// <summary>Index, among the expanded (visible) nodes, of the node at the top of the view.</summary>
        public int TopVisibleNodeIndex
        {
            get
            {
                TreeNode top = view.TopNode;
                if (top == null)
                    return 0;
                int index = 0;
                foreach (TreeNode node in VisibleTreeNodes(view.Nodes))
                {
                    if (node == top)
                        return index;
                    index++;
                }
                return 0;
            }
        }

        public TreeListNode FocusedNode
        {
            get { return view.SelectedNode?.Tag as TreeListNode; }
            set
            {
                view.SelectedNode = value?.TreeNode;
                CheckFocusedNodeChanged();
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        /// <summary>Adds a node whose cells take the given values by position; a null parent adds a root node.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, nextId++, ToValues(nodeData));
            (parentNode == null ? Nodes : parentNode.Nodes).AddNode(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindNodeByID(parentNodeId));
        }

        public TreeListNode FindNodeByID(int id)
        {
            return AllNodes().FirstOrDefault(n => n.Id == id);
        }

        /// <summary>The first node (in tree order) whose value in the named column equals the value.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            foreach (TreeListNode node in AllNodes())
            {
                object value = node.GetValue(fieldName);
                if (Equals(value, cellValue))
                    return node;
                if (value != null && cellValue != null && value.GetType() != cellValue.GetType()
                    && Convert.ToString(value) == Convert.ToString(cellValue))
                    return node;
            }
            return null;
        }

        public void BeginUnboundLoad()
        {
            if (unboundLoad++ == 0)
                view.BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            if (unboundLoad == 0)
                return;
            if (--unboundLoad == 0)
                view.EndUpdate();
        }

        public void ExpandAll() { view.ExpandAll(); }

        public void CollapseAll() { view.CollapseAll(); }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            Point p = new Point(point.X - view.Left, point.Y - view.Top);
            TreeViewHitTestInfo info = view.HitTest(p);
            TreeListNode node = info.Node?.Tag as TreeListNode;
            if (node == null)
                return new TreeListHitInfo(view.ClientRectangle.Contains(p) ? HitInfoType.Empty : HitInfoType.None, null, null);
            if (info.Location == TreeViewHitTestLocations.PlusMinus)
                return new TreeListHitInfo(HitInfoType.Button, node, null);
            TreeListColumn column = Columns.VisibleColumns.FirstOrDefault();
            return new TreeListHitInfo(HitInfoType.Cell, node, column);
        }

        public void BeginInit() { }

        public void EndInit() { RefreshTexts(); }

        internal void RefreshTexts()
        {
            foreach (TreeListNode node in AllNodes())
                node.UpdateText();
        }

        internal void NodeRemoved()
        {
            CheckFocusedNodeChanged();
        }

        /// <summary>Every node, depth first, in tree order.</summary>
        internal IEnumerable<TreeListNode> AllNodes()
        {
            return Walk(Nodes);
        }

        internal int AbsoluteIndexOf(object column)
        {
            if (column is TreeListColumn c)
                return c.AbsoluteIndex;
            if (column is int i)
                return i;
            if (column is string name)
            {
                TreeListColumn byField = Columns[name];
                return byField == null ? -1 : byField.AbsoluteIndex;
            }
            return -1;
        }

        internal TreeView View { get { return view; } }

        private static IEnumerable<TreeListNode> Walk(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in Walk(node.Nodes))
                    yield return child;
            }
        }

        private static IEnumerable<TreeNode> VisibleTreeNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                if (node.IsExpanded)
                    foreach (TreeNode child in VisibleTreeNodes(node.Nodes))
                        yield return child;
            }
        }

        private static object[] ToValues(object nodeData)
        {
            if (nodeData == null)
                return new object[0];
            if (nodeData is object[] array)
                return (object[])array.Clone();
            if (nodeData is IEnumerable list && !(nodeData is string))
                return list.Cast<object>().ToArray();
            return new[] { nodeData };
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            view.Focus();
        }

        private void OnTreeMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hitInfo = CalcHitInfo(e.Location);
                PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(e.Location, hitInfo));
            }
            OnMouseUp(e);
        }

        private void CheckFocusedNodeChanged()
        {
            TreeListNode current = FocusedNode;
            if (current == lastFocused)
                return;
            TreeListNode old = lastFocused;
            lastFocused = current;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, current));
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: one value per column and child nodes.</summary>
    public class TreeListNode
    {
        private object[] values;

        internal TreeListNode(TreeList treeList, int id, object[] values)
        {
            TreeList = treeList;
            Id = id;
            this.values = values;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this);
            UpdateText();
        }

        internal TreeNode TreeNode { get; }

        public TreeList TreeList { get; }

        public int Id { get; }

        public TreeListNodes Nodes { get; }

        public TreeListNode ParentNode { get; internal set; }

        public object Tag { get; set; }

        public bool HasChildren { get { return Nodes.Count > 0; } }

        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }

        public TreeListNode PrevNode
        {
            get
            {
                int index = Owner.IndexOf(this);
                return index > 0 ? Owner[index - 1] : null;
            }
        }

        public TreeListNode NextNode
        {
            get
            {
                int index = Owner.IndexOf(this);
                return index >= 0 && index < Owner.Count - 1 ? Owner[index + 1] : null;
            }
        }

        /// <summary>The value of a column, given as the column, its field name or its index.</summary>
        public object GetValue(object column)
        {
            int index = TreeList.AbsoluteIndexOf(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            int index = TreeList.AbsoluteIndexOf(column);
            if (index < 0)
                return;
            if (index >= values.Length)
                Array.Resize(ref values, index + 1);
            values[index] = value;
            UpdateText();
        }

        public string GetDisplayText(object column)
        {
            object value = GetValue(column);
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        public object this[object column]
        {
            get { return GetValue(column); }
            set { SetValue(column, value); }
        }

        internal bool IsDescendantOf(TreeListNode ancestor)
        {
            for (TreeListNode parent = ParentNode; parent != null; parent = parent.ParentNode)
                if (parent == ancestor)
                    return true;
            return false;
        }

        internal void UpdateText()
        {
            List<string> parts = new List<string>();
            foreach (TreeListColumn column in TreeList.Columns.VisibleColumns)
                parts.Add(GetDisplayText(column));
            if (parts.Count == 0 && values.Length > 0)
                parts.Add(Convert.ToString(values[0]));
            TreeNode.Text = string.Join("    ", parts);
        }
    }

    /// <summary>The child nodes of a node, or the root nodes of a tree list.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode owner;
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        public int Count { get { return nodes.Count; } }

        public TreeListNode this[int index] { get { return nodes[index]; } }

        public TreeListNode FirstNode { get { return nodes.Count > 0 ? nodes[0] : null; } }

        public TreeListNode LastNode { get { return nodes.Count > 0 ? nodes[nodes.Count - 1] : null; } }

        public TreeListNode ParentNode { get { return owner; } }

        public int IndexOf(TreeListNode node) { return nodes.IndexOf(node); }

        public void Clear()
        {
            TreeListNode focused = treeList.FocusedNode;
            if (focused != null && (owner == null || focused.IsDescendantOf(owner)))
                treeList.View.SelectedNode = null;
            nodes.Clear();
            ShownCollection().Clear();
            treeList.NodeRemoved();
        }

        public void Remove(TreeListNode node)
        {
            if (!nodes.Remove(node))
                return;
            TreeListNode focused = treeList.FocusedNode;
            if (focused != null && (focused == node || focused.IsDescendantOf(node)))
                treeList.View.SelectedNode = null;
            node.TreeNode.Remove();
            node.ParentNode = null;
            treeList.NodeRemoved();
        }

        internal void AddNode(TreeListNode node)
        {
            node.ParentNode = owner;
            nodes.Add(node);
            ShownCollection().Add(node.TreeNode);
        }

        private TreeNodeCollection ShownCollection()
        {
            return owner == null ? treeList.View.Nodes : owner.TreeNode.Nodes;
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return nodes.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool ReadOnly { get; set; }
    }

    /// <summary>A column of a tree list: caption, field name, visibility and width.</summary>
    public class TreeListColumn : Component
    {
        private int visibleIndex = -1;
        private bool visible;

        public TreeList TreeList { get; internal set; }

        public string Caption { get; set; } = "";

        public string FieldName { get; set; } = "";

        public string Name { get; set; } = "";

        public int Width { get; set; } = 75;

        public RepositoryItem ColumnEdit { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (!value)
                    visibleIndex = -1;
                else if (visibleIndex < 0)
                    visibleIndex = TreeList == null ? 0 : TreeList.Columns.VisibleColumns.Count();
                visible = value;
                TreeList?.RefreshTexts();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                TreeList?.RefreshTexts();
            }
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly TreeList treeList;
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public int Count { get { return columns.Count; } }

        public TreeListColumn this[int index] { get { return columns[index]; } }

        /// <summary>The column with the field name (null when none has it).</summary>
        public TreeListColumn this[string fieldName]
        {
            get { return columns.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        internal IEnumerable<TreeListColumn> VisibleColumns
        {
            get { return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); }
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void Add(TreeListColumn column)
        {
            if (columns.Contains(column))
                return;
            column.TreeList = treeList;
            columns.Add(column);
            treeList.RefreshTexts();
        }

        public void AddRange(TreeListColumn[] range)
        {
            foreach (TreeListColumn column in range)
                Add(column);
        }

        public int IndexOf(TreeListColumn column) { return columns.IndexOf(column); }

        public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return columns.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Painter
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}
