// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        /// <summary>
        /// Backed by a WinForms TreeNode, unlike the library's TreeList, which draws its own nodes.
        /// </summary>
        internal readonly TreeNode TreeNode = new TreeNode();

        internal TreeListNode(object data, TreeListNode parent)
        {
            Data = data;
            ParentNode = parent;
            TreeNode.Tag = this;
            Nodes = new TreeListNodes(TreeNode.Nodes);
        }

        internal object Data { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public bool Expanded
        {
            get => TreeNode.IsExpanded;
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        public void Expand(bool recursive = false) { if (recursive) TreeNode.ExpandAll(); else TreeNode.Expand(); }
        public void ExpandAll() => TreeNode.ExpandAll();
        public void Collapse(bool recursive = false) => TreeNode.Collapse(!recursive);
        public void CollapseAll() => TreeNode.Collapse(false);
    }
}
