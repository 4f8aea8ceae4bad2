using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.Collections.Generic;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewGroupingExtensions
    {
        /// <summary>
        /// Returns 0 when DataSource is not an IList. Otherwise it checks all visible row indices
        /// and counts the group rows among them. With onlyFirstLevel set, only
        /// level-0 groups are counted.
        /// </summary>
        public static int GetGroupRowsCount(this GridView gridView, bool onlyFirstLevel = true) {
            IList dataSource = gridView.GridControl.DataSource as IList;
            if (dataSource == null) return 0;

            int groupCount = 0;

            for (int i = 0; i < gridView.RowCount; i++)
            {
                int rowHandle = gridView.GetVisibleRowHandle(i);
                if (gridView.IsGroupRow(rowHandle))
                {
                    if (!onlyFirstLevel || gridView.GetRowLevel(rowHandle) == 0)
                    {
                        groupCount++;
                    }
                }
            }
            return groupCount;
        }
    }
}
