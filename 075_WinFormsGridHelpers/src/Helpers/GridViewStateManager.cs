/*
 * Saves and restores a grid view's selection and focused row by remembering entity IDs rather than
 * row positions, so the same items can be found again after the rows change. A caller runs a Save
 * method before the grid changes and the matching Restore method afterwards. Each Save/Restore
 * pair shares one private property that holds the last saved value. Mapping items to IDs and IDs
 * back to rows is done by extension methods on the view.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using WinForms.GridHelpers.Extensions;
using Selnotor.Core.Models.Interfaces;

namespace WinForms.GridHelpers.Helpers
{
    /// <summary>
    /// T must be a class implementing IEntity, which supplies the integer ID that every saved item
    /// is keyed by.
    /// </summary>
    public class GridViewStateManager<T> where T : class, IEntity
    {
        /// <summary>
        /// Starts as an empty list, so calling RestoreSelectedItems before any save passes no IDs.
        /// </summary>
        private List<int> SavedSelectedItemIDs { get; set; } = new List<int>();
        private int[] SavedExpandedGroupRowHandles { get; set; } = new int[0];
        private readonly GridView gridView;

        public GridViewStateManager(GridView gridView)
        {
            this.gridView = gridView;
        }

        private List<T> SelectedItems
        {
            get
            {
                return this.gridView.GetSelectedItems<T>();
            }
        }

        public void SaveSelectedItems()
        {
            // Replaces the earlier saved IDs instead of merging with them. For example, selected
            // items with IDs 4 and 9 save [4, 9], and an empty selection saves an empty list.
            SavedSelectedItemIDs = SelectedItems.Select(item => item.ID).ToList();

            // debug
            string info = string.Join(",", SavedSelectedItemIDs.Select(ID => ID.ToString()));
            Trace.WriteLine("Saved selected item IDs: " + info);
        }

        /// <summary>
        /// Selects items in the grid that correspond to the saved item IDs.
        /// </summary>
        public void RestoreSelectedItems()
        {
            // The saved IDs are not cleared here, so repeated restores reapply the same selection.
            this.gridView.SelectItems(SavedSelectedItemIDs);

            // debug
            string info = string.Join(",", SavedSelectedItemIDs.Select(ID => ID.ToString()));
            Trace.WriteLine("Restored selected item IDs: " + info);
        }

        /// <summary>
        /// Null means nothing was saved yet, or the focused row was not a T.
        /// </summary>
        private int? SavedFocusedItemID { get; set; }

        /// <summary>
        /// Saves the ID of the currently focused item in the grid.
        /// </summary>
        public void SaveFocusedItem()
        {
            // The as-cast yields null when the focused row object is null or is not a T, and the
            // saved ID then becomes null.
            var focusedItem = this.gridView.GetFocusedRow() as T;
            SavedFocusedItemID = focusedItem?.ID;

            Trace.WriteLine($"Saved focused object ID: {SavedFocusedItemID}");
        }

        /// <summary>
        /// Restores the focus to the item with the previously saved ID.
        /// </summary>
        public bool RestoreFocusedItem()
        {
            // With no saved ID, focus is left untouched and false is returned.
            if (!SavedFocusedItemID.HasValue)
            {
                return false;
            }

            // The result comes from the FocusItem extension, and the trace below logs the ID
            // whether or not focusing succeeded.
            bool success = this.gridView.FocusItem(SavedFocusedItemID.Value);

            Trace.WriteLine($"Restored focused item ID: {SavedFocusedItemID.Value}");

            return success;
        }

        public void SaveExpandedGroupRows()
        {
        }

        public void RestoreExpandedGroupRows()
        {
        }

        private void gridView_GroupRowExpanded(object sender, RowEventArgs e)
        {
        }

        private void gridView_GroupRowCollapsed(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Walks row handles downward from -1 for as long as the view accepts them as valid and
        /// collects each one. Group rows use negative handles, so a view with three group rows
        /// yields {-1, -2, -3}, and a view with no groups yields an empty set.
        /// </summary>
        private HashSet<int> getGroups()
        {
            int row = -1;
            HashSet<int> result = new HashSet<int>();
            while (this.gridView.IsValidRowHandle(row))
            {
                result.Add(row);
                row--;
            }
            return result;
        }

        private void gridView_EndSorting(object sender, System.EventArgs e)
        {
        }
    }
}
