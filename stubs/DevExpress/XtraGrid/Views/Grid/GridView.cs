// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    // Shows the items of its list in a DataGridView, one column per visible GridColumn (by FieldName).
    // A row handle is the index of the shown row; each DataGridViewRow keeps its item in Tag.
    // List-typed properties of the items are the master-detail relations.
    public class GridView : ColumnView
    {
        internal readonly DataGridView Dgv = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 28,
            BackgroundColor = SystemColors.Window, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
        };
        object dataSource;
        PropertyDescriptorCollection props;
        List<PropertyDescriptor> relations;
        string findText = "";
        int lockCount;
        bool dirty, pending, quiet, building;
        readonly HashSet<object> expanded = new HashSet<object>();
        readonly Dictionary<(object, int), GridView> details = new Dictionary<(object, int), GridView>();

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.View = OptionsFind.View = OptionsSelection.View = this;
            Dgv.SelectionChanged += (s, e) => { if (!quiet) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
            Dgv.CurrentCellChanged += (s, e) => { if (!quiet && GridControl?.MainView == this) GridControl.ShowDetails(); };
            Dgv.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            Dgv.MouseDoubleClick += (s, e) => DoubleClick?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            Dgv.CellPainting += Dgv_CellPainting;
            Dgv.DataError += (s, e) => e.ThrowException = false;
            ApplyOptions();
        }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        /// <summary>
        /// Format rules are only stored; none changes how cells look, unlike DevExpress conditional
        /// formatting.
        /// </summary>
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        public string GroupPanelText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get => Dgv.RowTemplate.Height; set { if (value > 0) Dgv.RowTemplate.Height = value; } }

        public event SelectionChangedEventHandler SelectionChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        /// <summary>
        /// CustomDrawCell, CustomDrawGroupRow, CustomRowCellEdit and EndGrouping are never raised
        /// here, while DevExpress raises them when drawing cells and group rows, choosing cell
        /// editors and grouping.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event EventHandler EndGrouping, ColumnFilterChanged, DoubleClick;
        public event MouseEventHandler MouseMove;

        public object DataSource => dataSource;
        public int RowCount => Dgv.Rows.Count;
        /// <summary>
        /// Same as RowCount because there are no group rows; in DevExpress RowCount also counts
        /// group rows.
        /// </summary>
        public int DataRowCount => Dgv.Rows.Count;
        public int SelectedRowsCount => Dgv.SelectedRows.Count;
        /// <summary>
        /// Always empty, as there are no column filters here, unlike DevExpress, which returns the
        /// active filter criteria as text.
        /// </summary>
        public string ActiveFilterString => "";
        public string FindFilterText => findText;

        public int FocusedRowHandle
        {
            get => Dgv.CurrentCell?.RowIndex ?? int.MinValue;
            set { if (IsValidRowHandle(value) && Dgv.Columns.Count > 0) Dgv.CurrentCell = Dgv.Rows[value].Cells[0]; }
        }

        IList List => dataSource as IList ?? (dataSource as IListSource)?.GetList();
        PropertyDescriptorCollection Props => props ??= dataSource == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(dataSource);
        bool SimpleItems => dataSource != null && IsSimple(ListBindingHelper.GetListItemType(dataSource));
        static bool IsSimple(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        static bool IsRelation(PropertyDescriptor p) => p.PropertyType != typeof(string) && !p.PropertyType.IsArray && typeof(IList).IsAssignableFrom(p.PropertyType);
        List<PropertyDescriptor> Relations => relations ??= SimpleItems || !OptionsDetail.EnableMasterViewMode ? new List<PropertyDescriptor>() : Props.Cast<PropertyDescriptor>().Where(IsRelation).ToList();

        internal void SetDataSource(object value)
        {
            if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
            dataSource = value;
            if (value is IBindingList list) list.ListChanged += OnListChanged;
            props = null;
            relations = null;
            foreach (var d in details.Values) GridControl?.ViewCollection.Remove(d);
            details.Clear();
            expanded.Clear();
            Populate();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (!quiet) Populate(); }

        internal Type FieldType(string field) => SimpleItems ? ListBindingHelper.GetListItemType(dataSource) : Props.Find(field ?? "", false)?.PropertyType;

        object FieldValue(object row, string field)
        {
            if (row == null || IsSimple(row.GetType())) return row;
            return (Props.Find(field ?? "", false) ?? TypeDescriptor.GetProperties(row).Find(field ?? "", false))?.GetValue(row);
        }

        object Value(object row, GridColumn c)
        {
            if (c.UnboundType == UnboundColumnType.Bound) return FieldValue(row, c.FieldName);
            var e = new CustomColumnDataEventArgs(c, row);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        static string DisplayName(PropertyDescriptor p)
        {
            var a = p.Attributes.Cast<Attribute>().FirstOrDefault(x => x.GetType().Name == "DisplayAttribute");
            return a?.GetType().GetMethod("GetName")?.Invoke(a, null) as string ?? (p.DisplayName != p.Name ? p.DisplayName : null);
        }

        internal string DefaultCaption(GridColumn c)
        {
            var p = Props.Find(c.FieldName ?? "", false);
            return (p == null ? null : DisplayName(p)) ?? Regex.Replace(c.FieldName ?? "", "(\\p{Ll})(\\p{Lu})", "$1 $2");
        }

        void AutoColumns()
        {
            if (Columns.Count > 0 || dataSource == null) return;
            var names = SimpleItems ? new[] { "Column" } : Props.Cast<PropertyDescriptor>().Where(p => p.IsBrowsable && !IsRelation(p) && AutoGenerate(p)).Select(p => p.Name).ToArray();
            Columns.AddRange(names.Select((n, i) => new GridColumn { FieldName = n, VisibleIndex = i }).ToArray());
        }

        static bool AutoGenerate(PropertyDescriptor p)
        {
            var a = p.Attributes.Cast<Attribute>().FirstOrDefault(x => x.GetType().Name == "DisplayAttribute");
            return a?.GetType().GetMethod("GetAutoGenerateField")?.Invoke(a, null) as bool? != false;
        }

        // Rebuilds columns and rows from the list, keeping the selected and focused items.
        internal void Populate()
        {
            if (Initializing || GridControl?.Initializing == true || lockCount > 0) { dirty = true; return; }
            dirty = false;
            var selected = new HashSet<object>(Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag).Where(t => t != null));
            var focused = GetFocusedRow();
            building = quiet = true;
            try
            {
                AutoColumns();
                Dgv.Rows.Clear();
                Dgv.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)) Dgv.Columns.Add(MakeColumn(c));
                var rows = new List<DataGridViewRow>();
                var list = List;
                if (list != null && Dgv.Columns.Count > 0)
                    foreach (var item in list)
                    {
                        var r = new DataGridViewRow { Tag = item };
                        r.CreateCells(Dgv);
                        Fill(r, item);
                        if (findText.Length == 0 || r.Cells.Cast<DataGridViewCell>().Any(x => x.Value?.ToString().IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0))
                            rows.Add(r);
                    }
                Dgv.Rows.AddRange(rows.ToArray());
                for (int i = 0; i < rows.Count; i++) Style(i);
                if (selected.Count > 0)
                {
                    foreach (DataGridViewRow r in Dgv.Rows) if (Equals(r.Tag, focused)) Dgv.CurrentCell = r.Cells[0];
                    Dgv.ClearSelection();
                    foreach (DataGridViewRow r in Dgv.Rows) if (selected.Contains(r.Tag)) r.Selected = true;
                }
            }
            finally { building = quiet = false; }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
            if (GridControl?.MainView == this) GridControl.ShowDetails();
        }

        DataGridViewColumn MakeColumn(GridColumn c)
        {
            var t = c.ColumnType;
            t = Nullable.GetUnderlyingType(t) ?? t;
            DataGridViewColumn col = typeof(Image).IsAssignableFrom(t) || c.ColumnEdit is RepositoryItemPictureEdit
                ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                : t == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            col.HeaderText = c.Caption;
            col.Tag = c;
            col.Width = c.Width;
            col.FillWeight = Math.Max(1, Math.Min(c.Width, 1000));
            col.SortMode = typeof(IComparable).IsAssignableFrom(t) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            if (c.OptionsColumn.FixedWidth) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            if (c.ColumnEdit is RepositoryItemMemoEdit) col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            if (col is DataGridViewImageColumn) col.DefaultCellStyle.NullValue = null;
            return col;
        }

        void Fill(DataGridViewRow r, object item)
        {
            for (int j = 0; j < Dgv.Columns.Count; j++)
            {
                var v = Value(item, (GridColumn)Dgv.Columns[j].Tag);
                if (r.Cells[j] is DataGridViewImageCell && v is byte[] b)
                    try { v = Image.FromStream(new MemoryStream(b)); } catch (ArgumentException) { v = null; }
                r.Cells[j].Value = v;
            }
        }

        // RowStyle and RowCellStyle colour the shown rows and cells.
        void Style(int h)
        {
            var r = Dgv.Rows[h];
            // Styles are asked for only when rows are filled or refreshed, so a handler's later
            // changes show only after Populate or RefreshRow; DevExpress raises RowStyle and
            // RowCellStyle on each repaint.
            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(h);
                RowStyle(this, e);
                r.DefaultCellStyle = Apply(new DataGridViewCellStyle(), e.Appearance);
            }
            if (RowCellStyle != null)
                for (int j = 0; j < r.Cells.Count; j++)
                {
                    var e = new RowCellStyleEventArgs(h, (GridColumn)Dgv.Columns[j].Tag, r.Cells[j].Value);
                    RowCellStyle(this, e);
                    r.Cells[j].Style = Apply(new DataGridViewCellStyle(), e.Appearance);
                }
        }

        static DataGridViewCellStyle Apply(DataGridViewCellStyle s, AppearanceObject a)
        {
            if (a.Options.UseFont) s.Font = a.Font;
            // BackColor2, when set, replaces BackColor, where DevExpress would draw a gradient
            // between the two.
            var back = a.BackColor2.A > 0 ? a.BackColor2 : a.BackColor;
            if (back.A > 0) s.BackColor = back;
            if (a.ForeColor.A > 0) s.ForeColor = a.ForeColor;
            return s;
        }

        void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != -1 || e.RowIndex < 0 || CustomDrawRowIndicator == null) return;
            var a = new RowIndicatorCustomDrawEventArgs(e.RowIndex, e.CellBounds, e.Graphics, () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All));
            CustomDrawRowIndicator(this, a);
            e.Handled = a.Handled;
        }

        internal void ApplyOptions()
        {
            Dgv.MultiSelect = OptionsSelection.MultiSelect;
            Dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            Dgv.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            Dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (!OptionsView.RowAutoHeight) foreach (DataGridViewRow r in Dgv.Rows) r.Height = Dgv.RowTemplate.Height;
            if (GridControl?.MainView == this) GridControl.UpdateFindPanel();
        }

        internal void SetFindText(string text)
        {
            findText = text ?? "";
            Populate();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        // Column changes are applied once, after the current message.
        internal void ColumnsChanged()
        {
            if (building) return;
            if (lockCount > 0 || Initializing || GridControl?.Initializing == true) { dirty = true; return; }
            if (!Dgv.IsHandleCreated) { Populate(); return; }
            if (pending) return;
            pending = true;
            Dgv.BeginInvoke(new Action(() => { pending = false; Populate(); }));
        }

        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (lockCount > 0 && --lockCount == 0 && dirty) Populate(); }
        public override void EndInit() { base.EndInit(); Populate(); }

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Dgv.Rows[rowHandle].Tag : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int[] GetSelectedRows() => Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < Dgv.Rows.Count;
        /// <summary>
        /// There is no grouping here: never a group or filter row, level 0 and no child rows, while
        /// DevExpress gives group rows negative handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsFilterRow(int rowHandle) => false;
        public int GetRowLevel(int rowHandle) => 0;
        public int GetChildRowCount(int rowHandle) => 0;
        public string GetGroupRowDisplayText(int rowHandle) => "";
        public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : int.MinValue;
        public void ClearSelection() => Dgv.ClearSelection();
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Dgv.Rows[rowHandle].Selected = true; }

        public int GetRowHandle(int dataSourceIndex)
        {
            var list = List;
            if (list == null || dataSourceIndex < 0 || dataSourceIndex >= list.Count) return int.MinValue;
            foreach (DataGridViewRow r in Dgv.Rows) if (Equals(r.Tag, list[dataSourceIndex])) return r.Index;
            return int.MinValue;
        }

        public int LocateByValue(string fieldName, object value)
        {
            foreach (DataGridViewRow r in Dgv.Rows) if (Equals(FieldValue(r.Tag, fieldName), value)) return r.Index;
            return int.MinValue;
        }

        public void RefreshRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            Fill(Dgv.Rows[rowHandle], Dgv.Rows[rowHandle].Tag);
            Style(rowHandle);
        }

        public void DeleteSelectedRows()
        {
            var list = List;
            if (list == null || list.IsReadOnly || list.IsFixedSize) return;
            quiet = true;
            try { foreach (var item in GetSelectedRows().Select(GetRow).ToList()) list.Remove(item); }
            finally { quiet = false; }
            Populate();
        }

        public void BestFitColumns()
        {
            if (!OptionsView.ColumnAutoWidth) Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var h = Dgv.HitTest(pt.X, pt.Y);
            var info = new GridHitInfo();
            if (h.Type == DataGridViewHitTestType.Cell) { info.HitTest = GridHitTest.RowCell; info.RowHandle = h.RowIndex; info.Column = Dgv.Columns[h.ColumnIndex].Tag as GridColumn; }
            else if (h.Type == DataGridViewHitTestType.RowHeader) { info.HitTest = GridHitTest.RowIndicator; info.RowHandle = h.RowIndex; }
            return info;
        }

        public BaseViewInfo GetViewInfo()
        {
            var info = new GridViewInfo();
            info.RowsInfo.AddRange(Enumerable.Range(0, RowCount).Select(h => new GridDataRowInfo { RowHandle = h }));
            return info;
        }

        // Master-detail: a master row is expanded by code or by focusing it (the grid shows the focused row's details).
        IList DetailList(int rowHandle, int relationIndex) => IsValidRowHandle(rowHandle) && relationIndex < Relations.Count ? Relations[relationIndex].GetValue(GetRow(rowHandle)) as IList : null;
        internal int RelationTypeCount => Relations.Count;
        internal string RelationName(int relationIndex) => DisplayName(Relations[relationIndex]) ?? Relations[relationIndex].Name;
        public int GetRelationCount(int rowHandle) => IsValidRowHandle(rowHandle) ? Relations.Count : 0;
        public bool IsMasterRowEmptyEx(int rowHandle, int relationIndex) => (DetailList(rowHandle, relationIndex)?.Count ?? 0) == 0;
        public bool IsMasterRowEmpty(int rowHandle) => Enumerable.Range(0, GetRelationCount(rowHandle)).All(r => IsMasterRowEmptyEx(rowHandle, r));
        public bool GetMasterRowExpanded(int rowHandle) => IsValidRowHandle(rowHandle) && expanded.Contains(GetRow(rowHandle));
        public void ExpandMasterRow(int rowHandle) { if (GetRelationCount(rowHandle) > 0) expanded.Add(GetRow(rowHandle)); }
        public void CollapseMasterRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) expanded.Remove(GetRow(rowHandle)); }
        public void CollapseAllDetails() => expanded.Clear();

        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            if (!GetMasterRowExpanded(rowHandle) || relationIndex >= Relations.Count) return null;
            var key = (GetRow(rowHandle), relationIndex);
            if (!details.TryGetValue(key, out var view))
            {
                details[key] = view = new GridView { IsDetailView = true, DetailLevel = DetailLevel + 1, GridControl = GridControl };
                view.OptionsSelection.MultiSelect = true;
                view.OptionsView.ShowIndicator = false;
                view.SetDataSource(DetailList(rowHandle, relationIndex));
                GridControl?.OnViewRegistered(view);
            }
            return view;
        }

        // Shown columns in display order, and cell values as exported.
        internal List<GridColumn> ShownColumns => Dgv.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => (GridColumn)c.Tag).ToList();

        internal object ExportValue(int rowHandle, GridColumn c)
        {
            var v = Value(GetRow(rowHandle), c);
            if (v is bool b && c.ColumnEdit is RepositoryItemCheckEdit edit) return b ? edit.DisplayValueChecked : edit.DisplayValueUnchecked;
            return v is Image || v is byte[] || v is IList ? null : v;
        }

        /// <summary>
        /// Writes a small XML of field, visible index and width only, which does not match the
        /// DevExpress layout format.
        /// </summary>
        public void SaveLayoutToStream(Stream stream) =>
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Field", c.FieldName ?? ""), new XAttribute("Index", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);

        public void RestoreLayoutFromStream(Stream stream)
        {
            BeginUpdate();
            foreach (var x in XElement.Load(stream).Elements("Column"))
            {
                var c = Columns[(string)x.Attribute("Field")];
                if (c == null) continue;
                c.VisibleIndex = (int)x.Attribute("Index");
                c.Width = (int)x.Attribute("Width");
            }
            EndUpdate();
        }
    }
}
