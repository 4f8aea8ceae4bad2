// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal bool Initializing;
        public string Name { get; set; }
        public bool IsDetailView { get; internal set; }
        public int DetailLevel { get; internal set; }
        public GridControl GridControl { get; set; }
        public virtual void BeginInit() => Initializing = true;
        public virtual void EndInit() => Initializing = false;
    }

    public abstract class ColumnView : BaseView { }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, object row) { Column = column; Row = row; }
        public GridColumn Column { get; }
        public object Row { get; }
        /// <summary>
        /// Always true here, since values are only read; DevExpress sets it false, with IsSetData
        /// true, when an edited unbound value is posted back.
        /// </summary>
        public bool IsGetData => true;
        public object Value { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cell) { RowHandle = rowHandle; Column = column; Cell = cell; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Cell { get; }
    }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, object info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public object Info { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
}
