// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowIndicator, RowCell, Row, Column, EmptyRow }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
    }

    /// <summary>
    /// Empty in this stub, unlike the DevExpress class, which carries the calculated layout of a
    /// view.
    /// </summary>
    public class BaseViewInfo { }

    public class GridViewInfo : BaseViewInfo
    {
        public List<GridDataRowInfo> RowsInfo { get; } = new List<GridDataRowInfo>();
    }

    public class GridRowInfo
    {
        public int RowHandle { get; internal set; }
    }

    public class GridDataRowInfo : GridRowInfo { }

    public class GridGroupRowInfo : GridRowInfo
    {
        public string GroupText { get; set; }
    }

    public class GridCellInfo
    {
        public Rectangle CellButtonRect { get; set; }
    }
}
