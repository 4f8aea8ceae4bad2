// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    // A TreeView built from the root items of DataSource and their ChildListFieldName lists,
    // with a find box above it that focuses the first matching node.
    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView Tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        object dataSource;
        TreeListNode focused;

        public TreeList()
        {
            Nodes = new TreeListNodes(Tree.Nodes);
            Columns = new TreeListColumnCollection { Changed = UpdateTexts };
            Controls.Add(Tree);
            Controls.Add(findBox);
            Tree.AfterSelect += (s, e) => SetFocused(e.Node?.Tag as TreeListNode);
            findBox.TextChanged += (s, e) => Find(findBox.Text);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        /// <summary>
        /// These and the option objects below are stored only; DevExpress uses them for editors,
        /// row look, columns, editing, filtering and search.
        /// </summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListAppearance Appearance { get; } = new TreeListAppearance();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public string ChildListFieldName { get; set; } = "Children";
        /// <summary>
        /// Stored only, like EnableDynamicLoading: children always come from ChildListFieldName and
        /// all nodes are built at once, not on expand as with DevExpress dynamic loading.
        /// </summary>
        public string HierarchyFieldName { get; set; }
        public bool EnableDynamicLoading { get; set; }
        public int RowHeight { get => Tree.ItemHeight; set { if (value > 0) Tree.ItemHeight = value; } }
        public bool IsFindPanelVisible => findBox.Visible;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList list) list.ListChanged += OnListChanged;
                Rebuild();
            }
        }

        public TreeListNode FocusedNode
        {
            get => focused;
            set { Tree.SelectedNode = value?.TreeNode; SetFocused(value); }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => Rebuild();

        void SetFocused(TreeListNode node)
        {
            if (node == focused) return;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
        }

        void Rebuild()
        {
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            var roots = dataSource as IEnumerable ?? (dataSource as IListSource)?.GetList();
            if (roots != null) foreach (var item in roots) Add(Tree.Nodes, item, null);
            Tree.EndUpdate();
            SetFocused(null);
        }

        void Add(TreeNodeCollection target, object record, TreeListNode parent)
        {
            var node = new TreeListNode(record, parent);
            node.TreeNode.Text = NodeText(record);
            target.Add(node.TreeNode);
            if (Value(record, ChildListFieldName) is IEnumerable children)
                foreach (var child in children) Add(node.TreeNode.Nodes, child, node);
        }

        static object Value(object record, string field) => record == null || field == null ? null : TypeDescriptor.GetProperties(record)[field]?.GetValue(record);

        /// <summary>
        /// One text per node: non-null values of visible columns by VisibleIndex, joined by three
        /// spaces; headers, widths and fixed columns of the DevExpress tree are not drawn.
        /// </summary>
        string NodeText(object record) => string.Join("   ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => Value(record, c.FieldName)).Where(v => v != null));

        void UpdateTexts() { foreach (var n in All()) n.TreeNode.Text = NodeText(n.Data); }

        IEnumerable<TreeListNode> All() => All(Nodes);
        static IEnumerable<TreeListNode> All(TreeListNodes nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        /// <summary>
        /// Only focuses the first node whose text contains the input, ignoring case; the DevExpress
        /// find panel filters out non-matching nodes by default.
        /// </summary>
        void Find(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            var node = All().FirstOrDefault(n => n.TreeNode.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
            if (node == null) return;
            node.TreeNode.EnsureVisible();
            FocusedNode = node;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => All().FirstOrDefault(n => Equals(Value(n.Data, fieldName), value));
        public object GetDataRecordByNode(TreeListNode node) => node?.Data;
        public object GetFocusedRow() => focused?.Data;
        public void ShowFindPanel() { findBox.Visible = true; findBox.Focus(); }
        public void HideFindPanel() { findBox.Visible = false; findBox.Text = ""; }
        public void BeginInit() { }
        public void EndInit() => Rebuild();
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.Cast<TreeNode>().Select(n => (TreeListNode)n.Tag).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeListAppearance
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public bool ExpandNodesOnFiltering { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public int FindDelay { get; set; }
        public string FindNullPrompt { get; set; }
    }
}
