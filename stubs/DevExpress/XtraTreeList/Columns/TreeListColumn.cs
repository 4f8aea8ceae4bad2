// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListColumn
    {
        bool visible;
        internal Action Changed;
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Unlinked from Visible here; in DevExpress, -1 hides the column and showing it gives it
        /// an index.
        /// </summary>
        public int VisibleIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public int Width { get; set; } = 75;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class TreeListOptionsColumn
    {
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<TreeListColumn> columns) { foreach (var c in columns) { c.Changed = () => Changed?.Invoke(); Add(c); } Changed?.Invoke(); }
    }
}
