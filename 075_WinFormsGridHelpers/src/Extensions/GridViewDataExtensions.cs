/*
 * Typed wrappers around GridView row lookups. Row handles, taken from the selection or given by
 * the caller, become data objects through GetRow and an `as T` cast, so handles with no row or
 * rows of another type give null and are left out of lists. GetSelectedItems, GetFirstSelectedItem
 * and GetSelectedDetailRows all build on GetItems. RefreshRow goes the other way, from a data
 * object back to a row handle through the control's data source list.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewDataExtensions
    {
        /// <summary>
        /// Group rows are skipped unless includeGroupRows is true; even then a group row is kept
        /// only if GetRow returns an object that casts to T.
        /// </summary>
        public static List<T> GetItems<T>(this GridView gridView, int[] rowHandles, bool includeGroupRows = false) where T : class {
            var items = new List<T>();

            foreach (int rowHandle in rowHandles)
            {
                var row = gridView.GetRow(rowHandle) as T;

                if (!gridView.IsGroupRow(rowHandle) || includeGroupRows)
                {
                    if (row != null)
                    {
                        items.Add(row);
                    }
                }
            }
            return items;
        }

        public static T GetItem<T>(this GridView gridView, int rowHandle) where T : class {
            return gridView.GetRow(rowHandle) as T;
        }

        public static int[] GetSelectedRowHandles(this GridView gridView) {
            return gridView.GetSelectedRows();
        }

        public static List<T> GetSelectedItems<T>(this GridView gridView, bool includeGroupRows = false) where T : class {
            return gridView.GetItems<T>(gridView.GetSelectedRowHandles(), includeGroupRows);
        }

        /// <summary>
        /// Returns null when nothing is selected or when no selected row casts to T.
        /// </summary>
        public static T GetFirstSelectedItem<T>(this GridView gridView, bool includeGroupRows = false) where T : class {
            return gridView.GetSelectedItems<T>(includeGroupRows).FirstOrDefault();
        }

        public static T GetFocusedRow<T>(this GridView gridView) where T : class {
            return gridView.GetFocusedRow() as T;
        }

        /// <summary>
        /// Only expanded master rows are inspected. For each one, the selected rows of its detail
        /// view at relationshipIndex are read as objects and cast to T with Cast, so an item of
        /// another type throws InvalidCastException instead of being skipped.
        /// </summary>
        public static List<T> GetSelectedDetailRows<T>(this GridView gridView, int relationshipIndex = 0) 
        {
            var list = new List<T>();

            int[] selectedRowHandles = gridView.GetSelectedRows();

            foreach (var rowHandle in selectedRowHandles)
            {
                if (gridView.GetMasterRowExpanded(rowHandle))
                {
                    var view = gridView.GetDetailView(rowHandle, relationshipIndex) as GridView;
                    if (view != null)
                    {
                        list.AddRange(view.GetSelectedItems<object>().Cast<T>());
                    }
                }
            }

            return list;
        }

        // Refreshes single row
        public static void RefreshRow(this GridView gridView, object dataRow)
        {
            // The list index of dataRow is turned into the view's row handle before that single
            // row is refreshed.
            var indexInDataSource = (gridView.GridControl.DataSource as IList).IndexOf(dataRow);
            var rowHandle = gridView.GetRowHandle(indexInDataSource);
            gridView.RefreshRow(rowHandle);
        }
    }
}
