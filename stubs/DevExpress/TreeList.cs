// Stand-in for DevExpress.XtraTreeList (DevExpress is not served): a tree list on a WinForms
// TreeView. Each node keeps one value per column; the visible columns' values make its text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public partial class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int ImageIndex { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public partial class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TreeListColumn item) { item.AbsoluteIndex = Count; base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        private readonly object[] _values;
        internal readonly TreeNode View = new TreeNode();
        internal readonly TreeList Owner;

        internal TreeListNode(TreeList owner, int id, TreeListNode parent, object[] values)
        {
            Owner = owner;
            Id = id;
            ParentNode = parent;
            _values = new object[Math.Max(values.Length, owner.Columns.Count)];
            Array.Copy(values, _values, values.Length);
            Nodes = new TreeListNodes(owner, this);
            View.Tag = this;
            UpdateText();
        }

        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeListNodes OwnerNodes { get { return ParentNode == null ? Owner.Nodes : ParentNode.Nodes; } }
        public TreeListNode PrevNode { get { var i = OwnerNodes.IndexOf(this); return i > 0 ? OwnerNodes[i - 1] : null; } }
        public TreeListNode NextNode { get { var i = OwnerNodes.IndexOf(this); return i >= 0 && i < OwnerNodes.Count - 1 ? OwnerNodes[i + 1] : null; } }
        public bool Expanded { get { return View.IsExpanded; } set { if (value) View.Expand(); else View.Collapse(); } }

        public object this[int column]
        {
            get { return _values[column]; }
            set { _values[column] = value; UpdateText(); }
        }

        public object this[TreeListColumn column]
        {
            get { return this[column.AbsoluteIndex]; }
            set { this[column.AbsoluteIndex] = value; }
        }

        public object GetValue(int column) { return this[column]; }
        public void SetValue(int column, object value) { this[column] = value; }

        internal void UpdateText()
        {
            var columns = Owner.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var parts = columns.Count == 0 ? _values.Take(1) : columns.Select(c => c.AbsoluteIndex < _values.Length ? _values[c.AbsoluteIndex] : null);
            View.Text = string.Join("   ", parts.Select(v => Convert.ToString(v)).Where(s => !string.IsNullOrEmpty(s)));
        }
    }

    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        private readonly TreeList _owner;
        private readonly TreeListNode _parent;

        internal TreeListNodes(TreeList owner, TreeListNode parent) { _owner = owner; _parent = parent; }

        public int Count { get { return _nodes.Count; } }
        public TreeListNode this[int index] { get { return _nodes[index]; } }
        public int IndexOf(TreeListNode node) { return _nodes.IndexOf(node); }

        internal void Add(TreeListNode node)
        {
            _nodes.Add(node);
            (_parent == null ? _owner.View.Nodes : _parent.View.Nodes).Add(node.View);
        }

        public void Remove(TreeListNode node)
        {
            if (!_nodes.Remove(node)) return;
            _owner.Forget(node);
            node.View.Remove();
        }

        public void Clear() { foreach (var n in _nodes.ToList()) Remove(n); }

        public IEnumerator<TreeListNode> GetEnumerator() { return _nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public partial class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public partial class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowSummaryFooter { get; set; }
    }

    public partial class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly Dictionary<int, TreeListNode> _byId = new Dictionary<int, TreeListNode>();
        private TreeListNode _focused;
        private int _nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Controls.Add(View);
            View.AfterSelect += (s, e) => Focus(e.Node?.Tag as TreeListNode);
            // A click on the node that already has the focus raises FocusedNodeChanged too, so a
            // listener can take that node again.
            View.NodeMouseClick += (s, e) => { if (e.Node.Tag == _focused && _focused != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(_focused, _focused)); };
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public BorderStyles BorderStyle { get; set; }
        public object ColumnsImageList { get; set; }
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public int TreeLevelWidth { get; set; }

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set { SetFocusedNode(value); }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node != null) View.SelectedNode = node.View;
            Focus(node);
        }

        private void Focus(TreeListNode node)
        {
            if (node == _focused) return;
            var old = _focused;
            _focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        internal void Forget(TreeListNode node)
        {
            _byId.Remove(node.Id);
            foreach (var child in node.Nodes) Forget(child);
            if (_focused == node) _focused = null;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode parent = null;
            if (parentNodeId >= 0) _byId.TryGetValue(parentNodeId, out parent);
            var node = new TreeListNode(this, _nextId++, parent, nodeData as object[] ?? new[] { nodeData });
            _byId[node.Id] = node;
            (parent == null ? Nodes : parent.Nodes).Add(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, parentNodeId, -1, -1, -1); }

        public void BeginUnboundLoad() { View.BeginUpdate(); }
        public void EndUnboundLoad() { View.EndUpdate(); }
        public void ExpandAll() { View.ExpandAll(); }
        public void CollapseAll() { View.CollapseAll(); }
        public void BestFitColumns() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
