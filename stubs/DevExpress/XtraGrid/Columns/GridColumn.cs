// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string caption;
        int width = 75, visibleIndex = -1;
        bool visible;
        RepositoryItem columnEdit;
        internal GridView View;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public object Tag { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string Caption { get => caption ?? View?.DefaultCaption(this) ?? FieldName; set { caption = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        /// <summary>
        /// Gives null when no ColumnEdit is set, while DevExpress returns the default editor for
        /// the column type.
        /// </summary>
        public RepositoryItem RealColumnEdit => columnEdit;
        /// <summary>
        /// Only UnboundColumnType.String maps to a type here; other unbound types fall back to the
        /// field's type or object, unlike DevExpress, which maps each to its own type.
        /// </summary>
        public Type ColumnType => UnboundType == UnboundColumnType.String ? typeof(string) : View?.FieldType(FieldName) ?? typeof(object);

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? NextIndex() : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        // A column made visible before it joins a view goes after the view's visible columns.
        int NextIndex() => View == null ? int.MaxValue : View.Columns.Where(c => c.visible && c != this && c.visibleIndex != int.MaxValue).Select(c => c.visibleIndex + 1).DefaultIfEmpty(0).Max();

        internal void Attach(GridView view)
        {
            View = view;
            if (visibleIndex == int.MaxValue) visibleIndex = NextIndex();
        }

        void Changed() => View?.ColumnsChanged();
    }

    public class OptionsColumn
    {
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowShowHide { get; set; } = true;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName);

        public void Add(GridColumn column) { list.Add(column); column.Attach(view); view.ColumnsChanged(); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { list.Add(c); c.Attach(view); } view.ColumnsChanged(); }
        public void Remove(GridColumn column) { if (list.Remove(column)) { column.View = null; view.ColumnsChanged(); } }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
