using DevExpress.XtraGrid;

namespace WinForms.GridHelpers.Utils
{
    public static class GridControlExtensions
    {
        /// <summary>
        /// Exports the grid to an Excel file in the temp folder and returns its path (see GridControlUtils.ExportToExcel).
        /// </summary>
        public static string ExportToExcel(this GridControl grid, string fileName, bool checkBoxesAsSymbols, bool preserveColumnWidths)
            => GridControlUtils.ExportToExcel(grid, fileName, checkBoxesAsSymbols, preserveColumnWidths);
    }
}
