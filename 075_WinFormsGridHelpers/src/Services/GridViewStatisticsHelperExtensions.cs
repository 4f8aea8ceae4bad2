/*
 * Builds status-bar labels for a GridViewStatisticsHelper. For each enabled statistic it creates
 * two static items: a bordered number label that the helper receives as its displayer, and a plain
 * caption label beside it. All new items are registered with the bar's manager and linked into the
 * bar in creation order, and the created items are returned. Calling it again adds a second set of
 * items and re-points the helper's displayers to the newest labels.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace WinForms.GridHelpers.Services
{
    public static class GridViewStatisticsHelperExtensions
    {
        /// <summary>
        /// Each flag decides whether one statistic gets labels, and the caption defaults are in
        /// Czech. With every flag true the result holds ten items in the order total, selected,
        /// filtered, found, group, each number label followed by its caption. With every flag false
        /// the result is empty and nothing is added to the bar.
        /// </summary>
        public static List<BarStaticItem> AddGridStatisticsStatusBarLabels(this GridViewStatisticsHelper gridViewStatisticsHelper, Bar statusBar, bool totalRows = true, bool selectedRows = true, bool filteredRows = true, bool foundRows = true, bool groupRowsCount = true, string totalRowsCaption = "celkem", string selectedRowsCaption = "označených", string filteredRowsCaption = "vyfiltrovaných", string foundRowsCaption = "nalezených", string groupRowsCaption = "skupin")
        {
            var manager = statusBar.Manager;

            var result = new List<BarStaticItem>();

            if (totalRows)
            {
                // The number label is created without a caption; the helper writes the count into
                // it when that count changes or when FireEvents is called.
                var labelTotalRowsCount = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Border = BorderStyles.Default,
                };

                // Every item takes a fresh ID from the manager, so the IDs stay distinct within
                // that manager.
                var captionTotalRows = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Caption = totalRowsCaption
                };

                // Assigning the displayer is what lets the helper's count-changed handler update
                // this label; it replaces any displayer that was set earlier.
                gridViewStatisticsHelper.TotalRowsCountDisplayer = labelTotalRowsCount;

                result.Add(labelTotalRowsCount);
                result.Add(captionTotalRows);
            }

            if (selectedRows)
            {
                var labelSelectedRowsCount = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Border = BorderStyles.Default,
                };

                var captionSelectedRows = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Caption = selectedRowsCaption
                };

                // Same pairing as for total rows: the helper writes the selected count into this
                // label on selection changes.
                gridViewStatisticsHelper.SelectedRowsCountDisplayer = labelSelectedRowsCount;

                result.Add(labelSelectedRowsCount);
                result.Add(captionSelectedRows);
            }

            if (filteredRows)
            {
                var labelShownRowsCount = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Border = BorderStyles.Default,
                };

                var captionShownRows = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Caption = filteredRowsCaption,
                };

                // The filtered count shown here is computed by the helper only while a column
                // filter string is active, and is 0 otherwise.
                gridViewStatisticsHelper.FilteredRowsCountDisplayer = labelShownRowsCount;

                result.Add(labelShownRowsCount);
                result.Add(captionShownRows);
            }

            if (foundRows)
            {
                var labelFoundRowsCount = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Border = BorderStyles.Default,
                };

                var captionFoundRows = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Caption = foundRowsCaption,
                };

                // The found count is filled by the helper only while find-panel text is present,
                // and is 0 otherwise.
                gridViewStatisticsHelper.FoundRowsCountDisplayer = labelFoundRowsCount;

                result.Add(labelFoundRowsCount);
                result.Add(captionFoundRows);
            }

            if (groupRowsCount)
            {
                var labelGroupRowsCount = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Border = BorderStyles.Default,
                };

                var captionGroupRows = new BarStaticItem
                {
                    Id = statusBar.Manager.GetNewItemId(),
                    Caption = groupRowsCaption,
                };

                // The group count label is updated when the helper handles the end of a grouping
                // operation.
                gridViewStatisticsHelper.GroupRowsCountDisplayer = labelGroupRowsCount;

                result.Add(labelGroupRowsCount);
                result.Add(captionGroupRows);
            }

            // Items are added to the manager's collection before the bar links that refer to them
            // are created.
            manager.Items.AddRange(result.ToArray());

            foreach (var item in result)
            {
                // Links follow the order of the result list, so each number appears just before
                // its caption on the bar.
                statusBar.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }

            return result;
        }
    }
}
