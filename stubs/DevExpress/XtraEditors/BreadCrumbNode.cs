// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraEditors
{
    public class BreadCrumbNode
    {
        public BreadCrumbNode() { ChildNodes = new BreadCrumbNodeCollection(this); }
        public string Caption { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public BreadCrumbNode Parent { get; internal set; }
        public BreadCrumbNodeCollection ChildNodes { get; }
    }

    public class BreadCrumbNodeCollection : List<BreadCrumbNode>
    {
        readonly BreadCrumbNode owner;
        public BreadCrumbNodeCollection(BreadCrumbNode owner = null) { this.owner = owner; }
        public new void Add(BreadCrumbNode node) { node.Parent = owner; base.Add(node); }
        public new void AddRange(IEnumerable<BreadCrumbNode> nodes) { foreach (var n in nodes) Add(n); }
        public BreadCrumbNode FirstNode => Count > 0 ? this[0] : null;
    }

    public delegate void BreadCrumbSelectedNodeChangedEventHandler(object sender, BreadCrumbSelectedNodeChangedEventArgs e);

    public class BreadCrumbSelectedNodeChangedEventArgs : EventArgs
    {
        public BreadCrumbNode NewNode { get; set; }
    }
}
