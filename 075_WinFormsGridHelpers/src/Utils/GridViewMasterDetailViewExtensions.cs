/*
 * Extension methods for master-detail grid views. They expand every master row whose details are
 * not empty, list such rows, toggle expand or collapse for all rows, and hide the expand button on
 * empty master rows while cells are drawn. Every emptiness decision goes through IsMasterRowEmpty,
 * which follows the view's SmartDetailExpandButtonMode.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WinForms.GridHelpers.Utils
{
    public static class GridViewMasterDetailViewExtensions
    {
        public static void ExpandAllMasterDetailRows(this GridView gridView)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            // BeginUpdate and EndUpdate batch all expansions into one visual update; the elapsed
            // time goes only to trace output.
            gridView.BeginUpdate();
            ExpandAllMasterDetailRowsCore(gridView);
            gridView.EndUpdate();

            stopwatch.Stop();
            Trace.WriteLine($"Expand all master rows took {stopwatch.ElapsedMilliseconds} ms");
        }

        private static void ExpandAllMasterDetailRowsCore(GridView gridView)
        {
            // Data row handles run from 0 to DataRowCount - 1, and DataRowCount is re-read on each
            // iteration.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                if (!IsMasterRowEmpty(gridView, i))
                {
                    gridView.ExpandMasterRow(i);
                }
            }
        }

        public static List<int> GetMasterRowsWithNonEmptyDetails(this GridView gridView)
        {
            var result = new List<int>();

            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                if (!IsMasterRowEmpty(gridView, i))
                {
                    result.Add(i);
                }
            }

            return result;
        }

        public static void ExpandCollapseAllMasterDetailRows(this GridView gridView, bool expandCollapse)
        {
            if (expandCollapse)
            {
                gridView.ExpandAllMasterDetailRows();
            }
            else
            {
                // Collapsing does not check emptiness; it closes every expanded detail.
                gridView.CollapseAllDetails();
            }
        }

        public static void HideExpandButtonsForEmptyMasterRows(this GridView gridView)
        {
            // The handler is static and keeps no state, so one method serves any number of views.
            gridView.CustomDrawCell += GridView_CustomDrawCell;
        }

        private static void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            // Only the first visible column's cell carries the expand button; in AlwaysEnabled
            // mode the buttons are left as drawn.
            if ((e.Column.VisibleIndex == 0) && (view.OptionsDetail.SmartDetailExpandButtonMode != DetailExpandButtonMode.AlwaysEnabled))
            {
                if (IsMasterRowEmpty(view, e.RowHandle))
                {
                    (e.Cell as GridCellInfo).CellButtonRect = Rectangle.Empty;
                }
            }
        }

        static bool IsMasterRowEmpty(GridView gridView, int rowHandle)
        {
            bool result;
            if (gridView.OptionsDetail.SmartDetailExpandButtonMode == DetailExpandButtonMode.CheckAllDetails)
            {
                result = true;
                // A row counts as empty only if every relation is empty. For example, with two
                // relations where the first is empty and the second is not, i = 0 keeps true, and
                // i = 1 sets false and stops. A row with zero relations stays empty.
                for (int i = 0; i < gridView.GetRelationCount(rowHandle); i++)
                {
                    if (!gridView.IsMasterRowEmptyEx(rowHandle, i))
                    {
                        result = false;
                        break;
                    }
                }
            }
            else
            {
                // In every other mode the grid's own single emptiness check is used.
                result = gridView.IsMasterRowEmpty(rowHandle);
            }
            return result;
        }
    }
}
