/*
 * Shows a tooltip with the row's status text while the mouse is over the row indicator of a data
 * row whose object implements IRowWithStatus. Registration keeps one printer per view in a static
 * dictionary and subscribes a shared MouseMove handler; registering a view twice or removing one
 * that is not registered throws InvalidOperationException. The hint is shown and hidden through
 * the shared default ToolTipController, so any mouse move that does not hit such a row hides it,
 * and removal hides it as well.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinForms.GridHelpers.RowWithStatus.Tooltips
{
    public static class RowWithStatusTooltipExtensions
    {
        /// <summary>
        /// Entries, and the views they reference, stay here until RemoveRowWithStatusIconTooltip is
        /// called for that view.
        /// </summary>
        private static readonly Dictionary<GridView, IRowWithStatusPrinter> registeredPrinters = new Dictionary<GridView, IRowWithStatusPrinter>();

        /// <summary>
        /// True registers and false removes, so each call throws if the view is already in the
        /// requested state.
        /// </summary>
        public static void UseRowWithStatusIconTooltip(this GridView gridView, IRowWithStatusPrinter printer, bool value) {
            if (value)
            {
                UseRowWithStatusIconTooltip(gridView, printer);
            }
            else
            {
                RemoveRowWithStatusIconTooltip(gridView);
            }
        }

        public static void UseRowWithStatusIconTooltip(this GridView gridView, IRowWithStatusPrinter printer) {
            if (registeredPrinters.ContainsKey(gridView))
            {
                throw new InvalidOperationException(
                    "This GridView already has row status tooltip registered.");
            }

            registeredPrinters[gridView] = printer;

            gridView.MouseMove += GridView_MouseMove;
        }

        public static void RemoveRowWithStatusIconTooltip(this GridView gridView) {
            if (!registeredPrinters.TryGetValue(gridView, out var iconProvider))
            {
                throw new InvalidOperationException(
                    "This GridView was never registered for row status tooltip.");
            }

            gridView.MouseMove -= GridView_MouseMove;
            registeredPrinters.Remove(gridView);

            ToolTipController.DefaultController.HideHint();
        }

        private static void GridView_MouseMove(object sender, MouseEventArgs e) {
            var view = sender as GridView;
            if (!registeredPrinters.TryGetValue(view, out var printer)) return;
            // The hit test uses the event's view coordinates, while the hint is placed at
            // Cursor.Position in screen coordinates.
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            if (hitInfo.HitTest == GridHitTest.RowIndicator && hitInfo.RowHandle >= 0)
            {
                if (view.GetRow(hitInfo.RowHandle) is IRowWithStatus row)
                {
                    var message = printer.GetString(row);
                    // An empty or whitespace label, such as the one for unmodified rows, falls
                    // through to HideHint, so no hint stays visible.
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        ToolTipController.DefaultController.ShowHint(message, Cursor.Position);
                        return;
                    }
                }
            }
            ToolTipController.DefaultController.HideHint();
        }
    }
}
