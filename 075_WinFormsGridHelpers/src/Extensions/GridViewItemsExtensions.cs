using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewItemsExtensions
    {
        /// <summary>
        /// Locates row and focus it if found and return true, else false
        /// </summary>
        public static bool FocusItem(this GridView gridView, int ID)
        {
            // A null handle means no row holds this ID, so the focused row is left unchanged.
            var rowHandle = GetValidRowHandle(gridView, ID);
            if (rowHandle == null)
                return false;
            gridView.FocusedRowHandle = (int)rowHandle;
            return true;
        }

        /// <summary>
        /// Go through passed list and locate all possible rows
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="itemIDs"></param>
        /// <returns>Valid Rowhandles</returns>
        public static List<int> GetValidRowHandles(this GridView gridView, List<int> itemIDs)
        {
            List<int> handles = new List<int>();
            // IDs with no matching row are skipped, so the result can be shorter than the input
            // and empty when nothing matches.
            foreach (var item in itemIDs)
            {
                var rowHandle = GetValidRowHandle(gridView, item);
                if (rowHandle != null)
                    handles.Add((int)rowHandle);
            }
            return handles;
        }

        /// <summary>
        /// Locate row handle by item ID 
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="ID"></param>
        /// <returns>Null if handle not found</returns>
        public static int? GetValidRowHandle(this GridView gridView, int ID)
        {
            // Rows are matched on the field named "ID", so the data source must expose a field
            // with exactly that name.
            var rowHandle = gridView.LocateByValue("ID", ID);
            // LocateByValue signals "not found" with int.MinValue, which is mapped to null so
            // callers never mistake it for a real handle.
            if (rowHandle == int.MinValue)
                return null;
            return rowHandle;
        }

        /// <summary>
        /// Search rows by passed IDs and if found, they are selected
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="itemIDs"></param>
        public static void SelectItems(this GridView gridView, List<int> itemIDs)
        {
            // The old selection is cleared first, so the result holds only the rows found for
            // these IDs, or none at all.
            gridView.ClearSelection();
            var itemsHandlesList = GetValidRowHandles(gridView, itemIDs);
            // Batching the selections between BeginUpdate and EndUpdate lets the grid redraw once
            // rather than once per row.
            gridView.BeginUpdate();
            itemsHandlesList.ForEach(rh => gridView.SelectRow(rh));
            gridView.EndUpdate();
        }

        /// <summary>
        /// Search row by item ID and if found, its is selected
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="itemID"></param>
        public static void SelectItem(this GridView gridView, int itemID)
        {
            // The selection is cleared before the lookup, so an unknown ID leaves nothing
            // selected.
            gridView.ClearSelection();
            var rowHandle = GetValidRowHandle(gridView, itemID);
            if (rowHandle == null)
                return;
            gridView.SelectRow((int)rowHandle);
        }
    }
}
