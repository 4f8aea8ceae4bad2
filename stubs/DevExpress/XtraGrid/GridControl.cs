// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    // Hosts the main view's DataGridView, a find box above it and, when the items have list-typed
    // properties, the detail lists of the focused row in tabs below it.
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        internal bool Initializing;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        /// <summary>
        /// DevExpress nests a detail view under its expanded master row; here the focused row's
        /// details go in these tabs instead.
        /// </summary>
        readonly TabControl detailTabs = new TabControl { Dock = DockStyle.Bottom, Height = 160, Visible = false };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };

        public GridControl()
        {
            findPanel.Controls.Add(findBox);
            findPanel.Controls.Add(new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlApplyFindButtonText) + ":" });
            findBox.TextChanged += (s, e) => (mainView as GridView)?.SetFindText(findBox.Text);
            Controls.Add(splitter);
            Controls.Add(detailTabs);
            Controls.Add(findPanel);
            // The detail tabs take at most half of a small grid, so that its own rows stay in sight.
            SizeChanged += (s, e) => detailTabs.Height = Math.Min(160, Height / 2);
            Size = new Size(400, 200);
        }

        public event EventHandler DataSourceChanged;
        public event ViewOperationEventHandler ViewRegistered;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView[] Views => ViewCollection.ToArray();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                (mainView as GridView)?.SetDataSource(value);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView is GridView old) Controls.Remove(old.Dgv);
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                if (value is GridView view)
                {
                    Controls.Add(view.Dgv);
                    view.Dgv.BringToFront();
                    view.ApplyOptions();
                    view.SetDataSource(dataSource);
                }
            }
        }

        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; (mainView as GridView)?.Populate(); }

        /// <summary>
        /// The find panel shows only when AlwaysVisible is set; DevExpress also opens it on Ctrl+F,
        /// which nothing here handles.
        /// </summary>
        internal void UpdateFindPanel() => findPanel.Visible = (mainView as GridView)?.OptionsFind.AlwaysVisible == true;

        internal void OnViewRegistered(BaseView view)
        {
            ViewCollection.Add(view);
            ViewRegistered?.Invoke(this, new ViewOperationEventArgs(view));
        }

        // One tab per relation, showing the detail views of the focused master row.
        internal void ShowDetails()
        {
            var view = mainView as GridView;
            int n = view?.RelationTypeCount ?? 0, h = view?.FocusedRowHandle ?? int.MinValue;
            detailTabs.Visible = splitter.Visible = n > 0;
            if (n == 0) return;
            view.ExpandMasterRow(h);
            while (detailTabs.TabPages.Count < n) detailTabs.TabPages.Add(new TabPage());
            while (detailTabs.TabPages.Count > n) detailTabs.TabPages.RemoveAt(n);
            for (int r = 0; r < n; r++)
            {
                var page = detailTabs.TabPages[r];
                page.Text = view.RelationName(r);
                var grid = (view.GetDetailView(h, r) as GridView)?.Dgv;
                if (page.Controls.Count == 1 && page.Controls[0] == grid) continue;
                page.Controls.Clear();
                if (grid != null) page.Controls.Add(grid);
            }
        }

        // Writes the shown columns (headed by their captions) and rows of the main view.
        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options = null)
        {
            // The options argument is ignored here, while DevExpress applies it to the export.
            var view = (GridView)mainView;
            var columns = view.ShownColumns;
            var handles = view.OptionsPrint.PrintSelectedRowsOnly ? view.GetSelectedRows() : Enumerable.Range(0, view.RowCount).ToArray();
            var rows = new List<object[]> { columns.Select(c => (object)c.Caption).ToArray() };
            rows.AddRange(handles.Select(h => columns.Select(c => view.ExportValue(h, c)).ToArray()));
            XlsxWriter.Write(filePath, rows);
        }
    }

    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public object Rule { get; set; }
    }
}
