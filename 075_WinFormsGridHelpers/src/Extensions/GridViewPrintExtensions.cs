/*
 * Gives each bool column that has no editor a check-edit repository item whose checked and
 * unchecked display strings come from the arguments. Columns that already have an editor keep it.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewPrintExtensions
    {
        /// <summary>
        /// Replaces default boolean print output with configurable strings
        /// </summary>
        public static void UseCustomBoolColumnPrintSymbol(this GridView gridView, string trueText = "✔", string falseText = " ")
        { 
            foreach (GridColumn column in gridView.Columns) {
                // Only columns typed exactly as bool match. A second call skips the columns the
                // first call already gave an editor.
                if (column.ColumnType == typeof(bool) && column.ColumnEdit == null)
                {
                    column.ColumnEdit = new RepositoryItemCheckEdit() {
                        DisplayValueChecked = trueText, DisplayValueUnchecked = falseText
                    };
                }
            }
        }
    }
}
