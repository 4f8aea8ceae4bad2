// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }

    // Options the view applies again whenever one of them changes at run time.
    public abstract class ViewOptions
    {
        internal GridView View;
        protected void Set<T>(ref T field, T value) { field = value; View?.ApplyOptions(); }
    }

    public class GridOptionsView : ViewOptions
    {
        bool showGroupPanel = true, rowAutoHeight, showIndicator = true, columnAutoWidth = true;
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool RowAutoHeight { get => rowAutoHeight; set => Set(ref rowAutoHeight, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public GridBestFitMode BestFitMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsFind : ViewOptions
    {
        bool alwaysVisible;
        public bool AlwaysVisible { get => alwaysVisible; set => Set(ref alwaysVisible, value); }
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        /// <summary>
        /// MultiSelectMode is not applied: selection is always by whole rows and no check box
        /// column appears, unlike DevExpress with CellSelect or CheckBoxRowSelect.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
    }

    public class GridOptionsBehavior
    {
        /// <summary>
        /// Not applied here: the grid is always read-only, unlike DevExpress, where Editable, true
        /// by default, allows editing in cells.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        /// <summary>
        /// Stored only; no expand buttons are drawn, while DevExpress uses this to decide when to
        /// show them.
        /// </summary>
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool ShowAllTableValuesInFilterPopup { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class IndicatorInfo
    {
        public bool IsRowIndicator { get; internal set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        readonly Action defaultDraw;
        internal RowIndicatorCustomDrawEventArgs(int rowHandle, Rectangle bounds, Graphics graphics, Action defaultDraw)
        {
            RowHandle = rowHandle; Bounds = bounds; Graphics = graphics; this.defaultDraw = defaultDraw;
        }
        public IndicatorInfo Info { get; } = new IndicatorInfo { IsRowIndicator = true };
        public int RowHandle { get; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public bool Handled { get; set; }
        public void DefaultDraw() => defaultDraw();
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
}
