/*
 * Draws a status icon in the row indicator cell of rows whose data object implements
 * IRowWithStatus. A static dictionary keyed by GridView maps each registered view to its icon
 * provider. Registering adds the entry and subscribes one shared CustomDrawRowIndicator handler,
 * removing undoes both, and the handler finds the provider through the sender. A view can be
 * registered at most once at a time and must be registered before removal; either violation throws
 * InvalidOperationException.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WinForms.GridHelpers.RowWithStatus
{
    public static class GridViewRowIndicatorExtensions
    {
        /// <summary>
        /// Entries, and the views they reference, stay here until
        /// RemoveRowWithStatusRowIndicatorIcon is called for that view.
        /// </summary>
        private static readonly Dictionary<GridView, IRowWithStatusIconProvider> registeredIconProviders = new Dictionary<GridView, IRowWithStatusIconProvider>();

        /// <summary>
        /// True registers and false removes, so each call throws if the view is already in the
        /// requested state.
        /// </summary>
        public static void UseRowWithStatusRowIndicatorIcon(this GridView gridView, IRowWithStatusIconProvider iconProvider, bool value) {
            if (value)
            {
                UseRowWithStatusRowIndicatorIcon(gridView, iconProvider);
            }
            else
            {
                RemoveRowWithStatusRowIndicatorIcon(gridView);
            }
        }

        public static void UseRowWithStatusRowIndicatorIcon(this GridView gridView, IRowWithStatusIconProvider iconProvider) {
            if (registeredIconProviders.ContainsKey(gridView))
            {
                throw new InvalidOperationException(
                    "This GridView already has a row indicator custom draw handler registered.");
            }

            // The provider is stored before the handler is attached, so the first draw event
            // already finds it.
            registeredIconProviders[gridView] = iconProvider;

            gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
        }

        public static void RemoveRowWithStatusRowIndicatorIcon(this GridView gridView) {
            if (!registeredIconProviders.ContainsKey(gridView))
            {
                throw new InvalidOperationException(
                    "This GridView was never registered for row indicator custom draw.");
            }

            gridView.CustomDrawRowIndicator -= GridView_CustomDrawRowIndicator;
            registeredIconProviders.Remove(gridView);
        }

        private static void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            if (!(sender is GridView gridView)) return;

            // Skips cells other than row indicators and negative row handles, which the grid uses
            // for group rows and other special rows.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;

            // Only rows implementing IRowWithStatus get an icon
            if (!(gridView.GetRow(e.RowHandle) is IRowWithStatus mat))
                return;

            if (!registeredIconProviders.TryGetValue(gridView, out var iconProvider))
                return;

            var icon = iconProvider.GetIcon(mat);
            // A null icon, as RowWithStatusIconProvider returns for unmodified rows, leaves
            // Handled false, so the grid draws the indicator as usual.
            if (icon == null)
                return;

            // Draw the default row indicator first
            e.DefaultDraw(); 

            // Position icon centered in the calculated bounds
            int x = e.Bounds.X + (e.Bounds.Width - icon.Width) / 2;
            // Example: bounds X 0, width 20 and a 16-pixel icon give x = 0 + (20 - 16) / 2 = 2; an
            // icon wider than the cell gives a negative offset, which the Math.Max calls below
            // bring back to the cell edge.
            int y = e.Bounds.Y + (e.Bounds.Height - icon.Height) / 2;

            // Keep the icon from starting outside the row indicator cell bounds
            x = Math.Max(e.Bounds.X, x);
            y = Math.Max(e.Bounds.Y, y);

            e.Graphics.DrawImage(icon, x, y, icon.Width, icon.Height);
            // Marks the indicator as drawn so the grid does not run its own drawing for this cell
            // afterwards.
            e.Handled = true;
        }
    }
}
