using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections;
using DevExpress.XtraBars;
using WinForms.GridHelpers.Extensions;

namespace WinForms.GridHelpers.Services
{
    /// <summary>
    /// Keeps row, selection, group, filter and search counts for one GridView and writes them into
    /// status bar items.
    /// </summary>
    public class GridViewStatisticsHelper
    {
        public GridView GridView { get; private set; }

        #region Tracking properties
        /// <summary>
        /// If true then a label for total grid rows will be updated when rows are added or deleted.
        /// Default is true.
        /// </summary>
        public bool TrackTotalRowsCount { get; set; } = true; 

        /// <summary>
        /// If true then a label for selected rows will be updated when selection changes in the grid.
        /// Default is true.
        /// </summary>
        public bool TrackSelectedRowsCount { get; set; } = true;

        /// <summary>
        /// If true then a label for groups will be updated when rows are grouped or ungrouped.
        /// Default is true.
        /// </summary>
        public bool TrackGroupedRowsCount { get; set; } = true;

        /// <summary>
        /// If true then a label for found rows will be updated when find panel search is active.
        /// Default is true.
        /// </summary>
        public bool TrackFoundRowsCount { get; set; } = true;

        /// <summary>
        /// If true then a label for filtered rows will be updated when filter is applied.
        /// Default is true.
        /// </summary>
        public bool TrackFilteredRowsCount { get; set; } = true;
        #endregion

        #region Group row size settings
        /// <summary>
        /// If true then each group row will show how many child rows are in the group.
        /// Default is false.
        /// </summary>
        public bool ShowGroupSizes { get; set; }

        /// <summary>
        /// For example, 12 child rows under group text "Praha" give "Praha (12)".
        /// </summary>
        public Func<int, string, string> DefaultGroupSizeFormatter { get; } = (int childCount, string groupText) => {
            return string.Format("{0} ({1})", groupText, childCount);
        };

        /// <summary>
        /// Custom function for formatting group size. Takes a number of child rows contained by
        /// the group row and the group text, and returns the string to be shown in the group row.
        /// If not set, DefaultGroupSizeFormatter function is used. If ShowGroupSizes is false, this
        /// function won't be used either.
        /// </summary>
        public Func<int, string, string> GroupSizeFormatter { get; set; }
        #endregion

        #region Counter properties
        /// <summary>
        /// Each counter setter raises its Changed event only when the value really changes, so
        /// writing the same value again does not refresh the caption.
        /// </summary>
        private int _totalRowsCount;
        public int TotalRowsCount
        {
            get => _totalRowsCount;
            set
            {
                if (_totalRowsCount != value)
                {
                    _totalRowsCount = value;
                    TotalRowsCountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int _selectedRowsCount;
        public int SelectedRowsCount
        {
            get => _selectedRowsCount;
            set
            {
                if (_selectedRowsCount != value)
                {
                    _selectedRowsCount = value;
                    SelectedRowsCountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int _groupRowsCount;
        public int GroupRowsCount
        {
            get => _groupRowsCount;
            set
            {
                if (_groupRowsCount != value)
                {
                    _groupRowsCount = value;
                    GroupRowsCountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int _foundRowsCount;
        public int FoundRowsCount
        {
            get => _foundRowsCount;
            set
            {
                if (_foundRowsCount != value)
                {
                    _foundRowsCount = value;
                    FoundRowsCountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private int _filteredRowsCount;
        public int FilteredRowsCount
        {
            get => _filteredRowsCount;
            set
            {
                if (_filteredRowsCount != value)
                {
                    _filteredRowsCount = value;
                    FilteredRowsCountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region Counter display options
        /// <summary>
        /// Item used for displaying number of total rows in the grid.
        /// </summary>
        public BarItem TotalRowsCountDisplayer { get; set; }

        /// <summary>
        /// Item used for displaying number of selected rows in the grid.
        /// </summary>
        public BarItem SelectedRowsCountDisplayer { get; set; }

        /// <summary>
        /// Item used for displaying number of groups in the grid.
        /// </summary>
        public BarItem GroupRowsCountDisplayer { get; set; }

        /// <summary>
        /// Item used for displaying number of rows found by the FindControl.
        /// </summary>
        public BarItem FoundRowsCountDisplayer { get; set; }

        /// <summary>
        /// Item used for displaying number of rows matching current filter in the grid.
        /// </summary>
        public BarItem FilteredRowsCountDisplayer { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Event is fired when total rows count has changed.
        /// </summary>
        public event EventHandler TotalRowsCountChanged;

        /// <summary>
        /// Event is fired when selected rows count has changed.
        /// </summary>
        public event EventHandler SelectedRowsCountChanged;

        /// <summary>
        /// Event is fired when group rows count has changed.
        /// </summary>
        public event EventHandler GroupRowsCountChanged;

        /// <summary>
        /// Event is fired when found rows count has changed.
        /// </summary>
        public event EventHandler FoundRowsCountChanged;

        /// <summary>
        /// Event is fired when filtered rows count has changed.
        /// </summary>
        public event EventHandler FilteredRowsCountChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// Enable runs first and throws when the view is null. Handlers that write captions are
        /// attached last, so a count change shows up only in a display item that has already been
        /// assigned.
        /// </summary>
        public GridViewStatisticsHelper(GridView gridView)
        {
            this.GridView = gridView;
            this.GroupSizeFormatter = DefaultGroupSizeFormatter;

            Enable();

            TotalRowsCountChanged += GridViewStatisticsHelper_TotalRowsCountChanged;
            GroupRowsCountChanged += GridViewStatisticsHelper_GroupRowsCountChanged;
            SelectedRowsCountChanged += GridViewStatisticsHelper_SelectedRowsCountChanged;
            FoundRowsCountChanged += GridViewStatisticsHelper_FoundRowsCountChanged;
            FilteredRowsCountChanged += GridViewStatisticsHelper_FilteredRowsCountChanged;
        }
        #endregion

        #region Event handler for tracking changes and refreshing labels
        private void GridViewStatisticsHelper_TotalRowsCountChanged(object sender, EventArgs e)
        {
            SetCaptionIfNotNull(this.TotalRowsCountDisplayer, this.TotalRowsCount);
        }

        private void GridViewStatisticsHelper_GroupRowsCountChanged(object sender, EventArgs e)
        {
            SetCaptionIfNotNull(this.GroupRowsCountDisplayer, this.GroupRowsCount);
        }

        private void GridViewStatisticsHelper_SelectedRowsCountChanged(object sender, EventArgs e)
        {
            SetCaptionIfNotNull(this.SelectedRowsCountDisplayer, this.SelectedRowsCount);
        }

        private void GridViewStatisticsHelper_FoundRowsCountChanged(object sender, EventArgs e)
        {
            SetCaptionIfNotNull(this.FoundRowsCountDisplayer, this.FoundRowsCount);
        }

        private void GridViewStatisticsHelper_FilteredRowsCountChanged(object sender, EventArgs e)
        {
            SetCaptionIfNotNull(this.FilteredRowsCountDisplayer, this.FilteredRowsCount);
        }
        #endregion

        #region Utility functions
        private void SetCaptionIfNotNull(BarItem item, int number)
        {
            if (item == null)
            {
                return;
            }

            item.Caption = number.ToString();
        }
        #endregion

        #region Enable / Disable / Fire events maintenance functions
        /// <summary>
        /// Assigns event handlers which are required for the functionality this class provides.
        /// It is automatically called in the class constructor so usually there is no need to call it again.
        /// </summary>
        public void Enable()
        {
            if (this.GridView == null)
            {
                throw new InvalidOperationException("GridView is not set");
            }

            // The view must already belong to a GridControl, as its DataSourceChanged event is
            // used.
            this.GridView.CustomDrawGroupRow += gridView_CustomDrawGroupRow;
            this.GridView.EndGrouping += gridView_EndGrouping;
            this.GridView.GridControl.DataSourceChanged += grid_DataSourceChanged;
            this.GridView.SelectionChanged += gridView_SelectionChanged;
            this.GridView.ColumnFilterChanged += gridView_ColumnFilterChanged;
        }

        /// <summary>
        /// Removes event handlers which are required for the functionality this class provides.
        /// </summary>
        public void Disable()
        {
            if (this.GridView == null)
            {
                throw new InvalidOperationException("GridView is not set");
            }

            // Calling Enable twice adds the handlers twice, and a single Disable then removes only
            // one copy.
            this.GridView.CustomDrawGroupRow -= gridView_CustomDrawGroupRow;
            this.GridView.EndGrouping -= gridView_EndGrouping;
            this.GridView.GridControl.DataSourceChanged -= grid_DataSourceChanged;
            this.GridView.SelectionChanged -= gridView_SelectionChanged;
            this.GridView.ColumnFilterChanged -= gridView_ColumnFilterChanged;
        }

        /// <summary>
        /// Causes all events to be fired. Might be useful when initializing the form.
        /// </summary>
        public void FireEvents()
        {
            // Raises every event whether or not the value changed, so captions assigned after the
            // counts were set show the current numbers.
            TotalRowsCountChanged?.Invoke(this, EventArgs.Empty);
            GroupRowsCountChanged?.Invoke(this, EventArgs.Empty);
            SelectedRowsCountChanged?.Invoke(this, EventArgs.Empty);
            FoundRowsCountChanged?.Invoke(this, EventArgs.Empty);
            FilteredRowsCountChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Event handlers for tracking changes and refreshing the assigned objects
        void gridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (!this.ShowGroupSizes)
            {
                return;
            }

            var view = sender as GridView;
            var rowInfo = e.Info as GridGroupRowInfo;
            if (view.IsGroupRow(e.RowHandle))
            {
                int count = view.GetChildRowCount(e.RowHandle);
                var groupText = view.GetGroupRowDisplayText(e.RowHandle);
                // Group text is rebuilt from the current child count every time the row is drawn.
                rowInfo.GroupText = this.GroupSizeFormatter(count, groupText);
            }
        }

        void gridView_EndGrouping(object sender, EventArgs e)
        {
            if (!TrackGroupedRowsCount)
            {
                return;
            }

            // Passing true counts nested groups as well as top-level ones.
            int rowsCount = this.GridView.GetGroupRowsCount(true);

            if (GroupRowsCount != rowsCount)
            {
                GroupRowsCount = rowsCount;
                // The setter has already raised the event, so subscribers are notified twice for
                // one change.
                GroupRowsCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void grid_DataSourceChanged(object sender, EventArgs e)
        {
            if (TrackTotalRowsCount)
            {
                RefreshTotalRowsCount();
            }
        }

        private void RefreshTotalRowsCount()
        {
            int newCount;

            // Sources other than IList, and a null source, count as zero rows.
            var dataSource = this.GridView.GridControl.DataSource as IList;

            if (dataSource == null)
            {
                newCount = 0;
            }
            else
            {
                newCount = dataSource.Count;
            }

            if (TotalRowsCount != newCount)
            {
                TotalRowsCount = newCount;
                TotalRowsCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (TrackSelectedRowsCount)
            {
                RefreshSelectedRowsCount();
            }
        }

        private void RefreshSelectedRowsCount()
        {
            int rowsCount = this.GridView.SelectedRowsCount;
            if (SelectedRowsCount != rowsCount)
            {
                SelectedRowsCount = rowsCount;
                SelectedRowsCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void gridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (TrackFilteredRowsCount)
            {
                RefreshFilteredRowsCount();
            }

            if (TrackFoundRowsCount)
            {
                RefreshFoundRowsCount();
            }
        }

        private void RefreshFilteredRowsCount()
        {
            int newCount;

            // With no active filter the count is 0 rather than the number of visible rows.
            if (!string.IsNullOrEmpty(this.GridView.ActiveFilterString))
            {
                newCount = this.GridView.DataRowCount;
            }
            else
            {
                newCount = 0;
            }

            if (FilteredRowsCount != newCount)
            {
                FilteredRowsCount = newCount;
                FilteredRowsCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void RefreshFoundRowsCount()
        {
            int newCount;

            // The found count is the data row count after filtering, so an active column filter
            // narrows it as well.
            if (!string.IsNullOrEmpty(this.GridView.FindFilterText))
            {
                newCount = this.GridView.DataRowCount;
            }
            else
            {
                newCount = 0;
            }

            if (FoundRowsCount != newCount)
            {
                FoundRowsCount = newCount;
                FoundRowsCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
