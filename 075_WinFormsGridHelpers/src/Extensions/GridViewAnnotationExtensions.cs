using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinForms.GridHelpers.Annotations;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewAnnotationExtensions
    {
        // Entry point
        public static void ApplyCustomDataAnnotations(this GridView gridView)
        {
            // If no model type can be found, the grid is left unchanged.
            Type type = TryGetDataSourceType(gridView);
            if (type == null) return;
            // Only public instance properties are read, and they are matched to columns by
            // property name.
            foreach(PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                ApplyColumnWidthAnnotation(gridView, property);
                ApplyMultilineAnnotation(gridView, property);
            }
        }

        /// <summary>
        /// Builds a diagnostic label from the type name of the nearest parent UserControl and the
        /// view's detail level.
        /// </summary>
        private static string GetParentAndLevel(GridView gridView)
        {
            return String.Format("{0}, GridView.Level: {1}",
                FindNearestParentUserControl(gridView.GridControl).GetType().Name, gridView.DetailLevel);
        }

        // Walks up the parent controls to find the nearest UserControl. If no UserControl is found returns null.
        // It is used to get name of parent control for logging and diagnostics
        static UserControl FindNearestParentUserControl(Control control)
        {
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is UserControl userControl) return userControl;
            }
            return null;
        }

        // Gets the model type from the data source of the grid control (master view only)
        private static Type TryGetModelClassTypeFromGridControl(GridView gridView)
        {
            // Callers must check IsDetailView first, because a detail view throws here.
            if (gridView.IsDetailView)
                throw new InvalidOperationException();

            var grid = gridView.GridControl;
            if (grid.DataSource == null) return null;

            // first check if data source is binding source
            if (grid.DataSource is BindingSource bindingSource)
            {
                // A BindingSource counts only when its DataSource holds a Type. Otherwise this
                // returns null and TryGetDataSourceType falls back to the view's own data source.
                return bindingSource.DataSource as Type;
            }

            // then check if the datasource is List or BindingList
            var dataSourceType = TryGetListType(grid.DataSource);
            if (dataSourceType != null)
                return dataSourceType;

            return null;
        }

        private static Type TryGetDataSourceTypeFromData(GridView gridView)
        {
            var dataSource = gridView.DataSource;
            if (dataSource == null) return null;

            // then check if the datasource is List or BindingList
            var dataSourceType = TryGetListType(dataSource);
            if (dataSourceType != null)
                return dataSourceType;

            return null;
        }

        // Returns the item type of a List<T> or BindingList<T>, otherwise null
        private static Type TryGetListType(object dataSource)
        {
            // Only exact List<T> or BindingList<T> types match. Subclasses, arrays and other IList
            // types return null.
            Type dataSourceType = dataSource.GetType();
            if (dataSourceType.IsGenericType)
            {
                Type genericTypeDefinition = dataSourceType.GetGenericTypeDefinition();
                if (genericTypeDefinition == typeof(List<>) || genericTypeDefinition == typeof(BindingList<>))
                {
                    return dataSourceType.GetGenericArguments()[0];
                }
            }

            return null;
        }

        // There are two ways to get the data source type for a GridView.

	    // 1. For a master view, take it from the data source of the grid control.

	    // 2. Otherwise inspect the data source of the view itself.

        private static Type TryGetDataSourceType(GridView gridView)
        {
            Type dataSourceType = null;

            // Way 1 is only available for the master view
            if (!gridView.IsDetailView)
            {
                dataSourceType = TryGetModelClassTypeFromGridControl(gridView);
                if (dataSourceType != null) return dataSourceType;
            }

            // Way 2
            dataSourceType = TryGetDataSourceTypeFromData(gridView);
            if (dataSourceType != null) return dataSourceType;

            return null;
        }

        // Column width attribute
        private static void ApplyColumnWidthAnnotation(GridView gridView, PropertyInfo property)
        {
            var colWidthAnn = property.GetCustomAttribute<ColumnWidthAttribute>();
            if (colWidthAnn == null) return;

            var column = gridView.Columns[property.Name];
            if (column == null) return; // The property may have no matching column

            // FixedWidth keeps the column at this Width when the view auto-sizes its columns.
            column.OptionsColumn.FixedWidth = true;
            column.Width = colWidthAnn.Width;
        }

        // Multiline attribute
        private static void ApplyMultilineAnnotation(GridView gridView, PropertyInfo property)
        {
            var multilineAnn = property.GetCustomAttribute<MultilineAttribute>();
            if (multilineAnn == null) return;

            var column = gridView.Columns[property.Name];
            if (column == null) return; // The property may have no matching column

            column.SetMultilineText();
        }

        /// <summary>
        /// Replaces any existing ColumnEdit with a new memo editor and centres the cell text
        /// vertically.
        /// </summary>
        public static void SetMultilineText(this GridColumn column)
        {
            column.ColumnEdit = new RepositoryItemMemoEdit();
            column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
        }
    }
}
