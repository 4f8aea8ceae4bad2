/*
 * Applies custom data annotations to every GridView in the application without code in each form.
 * A message filter inspects each message's window handle. The first time it meets a form it hooks
 * the form's Shown event, which walks the form's control tree and hooks ControlAdded on each
 * control so that later children are handled too. For each grid control, the annotations are
 * applied to its current views and to views registered later. Static sets keep each form, control
 * and grid from being processed twice, and entries are removed when the object is disposed.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WinForms.GridHelpers.Extensions;

namespace WinForms.GridHelpers.Utils
{
    public class GridViewCustomModelAnnotationsGlobalInitializer
    {
        public static void ApplyCustomDataAnnotations()
        {
            // Each call installs another filter; the sets below still keep any form from being
            // hooked twice.
            Application.AddMessageFilter(new ControlCreationFilter());
        }

        private static readonly HashSet<Form> RegisteredForms = new HashSet<Form>();

        private static void RegisterFormAsControlOnLoad(Form form)
        {
            // A form that is already hooked, or was already walked as a control, is skipped, so
            // Shown handlers do not pile up.
            if (RegisteredForms.Contains(form) || RegisteredControls.Contains(form))
            {
                return;
            }

            RegisteredForms.Add(form);
            form.Disposed += (_, _) => RegisteredForms.Remove(form);
            // The control tree is walked when the form is shown, not when the form is first seen.
            form.Shown += (s, e) => RegisterControl(form);
        }

        private static readonly HashSet<GridControl> RegisteredGrids = new HashSet<GridControl>();
        private static readonly HashSet<Control> RegisteredControls = new HashSet<Control>();

        private static void RegisterControl(Control control)
        {
            if (RegisteredControls.Contains(control))
            {
                return;
            }

            RegisteredControls.Add(control);

            // ControlAdded covers children added after the initial walk, and the Contains check
            // above stops them from being registered twice.
            control.ControlAdded += (_, e) => RegisterControl(e.Control);
            control.Disposed += (s, e) => RegisteredControls.Remove(control);

            if (control is GridControl grid)
            {
                // A grid that is already registered returns here, before its children are walked.
                if (RegisteredGrids.Contains(grid))
                {
                    return;
                }

                // ViewRegistered covers views the grid creates later, such as detail views.
                grid.ViewRegistered += (s, e) =>
                {
                    if (e.View is GridView gridView)
                    {
                        gridView.ApplyCustomDataAnnotations();
                    }
                };

                foreach (var view in grid.Views)
                {
                    if (view is GridView gridView)
                    {
                        gridView.ApplyCustomDataAnnotations();
                    }
                }

                RegisteredGrids.Add(grid);
                grid.Disposed += (s, e) => RegisteredGrids.Remove(grid);
            }

            foreach (Control child in control.Controls)
            {
                RegisterControl(child);
            }
        }

        private class ControlCreationFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // Control.FromHandle returns null for windows that belong to no WinForms control,
                // and such messages pass through untouched.
                var control = Control.FromHandle(m.HWnd);

                if (control == null)
                {
                    return false;
                }

                if (control is Form form)
                {
                    RegisterFormAsControlOnLoad(form);
                }

                // Always returning false lets every message continue to its normal dispatch.
                return false;
            }
        }
    }
}
