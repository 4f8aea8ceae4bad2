/*
 * Exports a grid control to an .xlsx file in the system temp folder and returns the full path of
 * the written file. Before exporting it can turn off print auto-width on each grid view,
 * optionally including the detail views of master rows. It can also make boolean columns print as
 * check symbols. The export runs in WYSIWYG mode.
 */
using System.IO;
using DevExpress.Export;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using WinForms.GridHelpers.Extensions;

namespace WinForms.GridHelpers.Utils
{
    public class GridControlUtils
    {
        public static void FixColumnWidthsForExportToExcel(GridView gridView, bool includeMasterDetailViews = true)
        {
            gridView.OptionsPrint.AutoWidth = false;

            if (includeMasterDetailViews)
            {
                // Rows are counted from the data source cast to IList; a source that is not an
                // IList gives 0, and then no detail view is touched.
                var rowCount = (gridView.DataSource as System.Collections.IList)?.Count ?? 0;
                for (int i = 0; i < rowCount; i++)
                {
                    var relationCount = gridView.GetRelationCount(i);
                    for (int j = 0; j < relationCount; j++)
                    {
                        // The pattern match skips null results and detail views that are not
                        // GridViews.
                        if (gridView.GetDetailView(i, j) is GridView detailView)
                        {
                            detailView.OptionsPrint.AutoWidth = false;
                        }
                    }
                }
            }
        }

        public static string ExportToExcel(GridControl grid, string fileName = "export.xlsx", bool checkBoxesAsSymbols = true, bool preserveColumnWidths = true, bool preserveColumnWidthsMasterDetailViews = false)
        {
            if(preserveColumnWidths)
            {
                // The views' settings are changed in place and stay changed after the export.
                foreach (var view in grid.Views)
                {
                    if(view is GridView gridView)
                    {
                        FixColumnWidthsForExportToExcel(gridView, preserveColumnWidthsMasterDetailViews);
                    }
                }
            }

            var options = new XlsxExportOptionsEx
            {
                ExportType = ExportType.WYSIWYG
            };

            if (checkBoxesAsSymbols)
            {
                foreach (var view in grid.Views)
                {
                    if (view is GridView gridView)
                    {
                        // A true value prints as the check symbol and false as a space.
                        gridView.UseCustomBoolColumnPrintSymbol("✔", " ");
                    }
                }
            }

            var tempPath = Path.GetTempPath();
            // The file name is joined to the temp folder; for example, export.xlsx gives
            // <temp>\export.xlsx, and a rooted fileName makes Path.Combine return that path
            // unchanged.
            var outFile = Path.Combine(tempPath, fileName);

            grid.ExportToXlsx(outFile, options);
            return outFile;
        }
    }
}
