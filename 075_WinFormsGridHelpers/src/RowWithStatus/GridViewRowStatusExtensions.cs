/*
 * Lets a registered IRowWithStatusStyler change the appearance of each data row whose object
 * implements IRowWithStatus. Registration works like the row indicator icon: a static dictionary
 * maps each view to one styler, and a single shared RowStyle handler looks the styler up through
 * the sender. Registering a view twice or removing one that is not registered throws
 * InvalidOperationException.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;

namespace WinForms.GridHelpers.RowWithStatus
{
    // Static extension class for row statuses and bgcolor
    public static class GridViewRowStatusExtensions
    {
        /// <summary>
        /// Entries, and the views they reference, stay here until RemoveRowWithStatusStyle is
        /// called for that view.
        /// </summary>
        private static readonly Dictionary<GridView, IRowWithStatusStyler> registeredStylers = new Dictionary<GridView, IRowWithStatusStyler>();

        /// <summary>
        /// True registers and false removes, so each call throws if the view is already in the
        /// requested state.
        /// </summary>
        public static void UseRowWithStatusStyle(this GridView gridView, IRowWithStatusStyler styler, bool value) {
            if (value)
            {
                UseRowWithStatusStyle(gridView, styler);
            }
            else
            {
                RemoveRowWithStatusStyle(gridView);
            }
        }

        public static void UseRowWithStatusStyle(this GridView gridView, IRowWithStatusStyler styler) {
            if (registeredStylers.ContainsKey(gridView))
                throw new InvalidOperationException("Already registered");

            registeredStylers[gridView] = styler;

            gridView.RowStyle += GridView_RowStyle;
        }

        public static void RemoveRowWithStatusStyle(this GridView gridView) {
            if (!registeredStylers.ContainsKey(gridView))
            {
                throw new InvalidOperationException("This GridView was never registered");
            }
            gridView.RowStyle -= GridView_RowStyle;
            registeredStylers.Remove(gridView);
        }

        private static void GridView_RowStyle(object sender, RowStyleEventArgs e) {
            if (!(sender is GridView gridView)) return;

            if (!registeredStylers.TryGetValue(gridView, out var styler)) return;

            if (e.RowHandle < 0) return; // Ignore group rows and others

            if (gridView.GetRow(e.RowHandle) is IRowWithStatus mat)
            {
                // The styler changes e.Appearance in place each time the grid raises RowStyle for
                // the row; rows of other types keep the grid's default appearance.
                styler.ChangeAppearance(mat, e.Appearance);
            }
        }
    }
}
