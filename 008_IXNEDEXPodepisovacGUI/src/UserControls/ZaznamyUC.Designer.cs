namespace IXNEDEX.Podepisovac.GUI.UserControls
{
   partial class ZaznamyUC
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaznamyUC));
         this.grid = new DevExpress.XtraGrid.GridControl();
         this.zaznamUnionGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colTypZaznamu = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colAutorJmeno = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colText = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
         this.colKonstrukcniCleneni = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStavebniObjektStr = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStaniceniOd = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStaniceniDo = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDatumVytvoreni = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colVztahujeSeKeDni = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDatumPodpisu = new DevExpress.XtraGrid.Columns.GridColumn();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barManager = new DevExpress.XtraBars.BarManager(this.components);
         this.toolbar = new DevExpress.XtraBars.Bar();
         this.reloadBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
         this.stavbaLookUpEdit = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
         this.stavbaComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.stavebniObjektGridLookUpEdit = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
         this.stavebniObjektComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.openWebApplicationButton = new DevExpress.XtraBars.BarButtonItem();
         this.loadAllStavebniObjektyZaznamyButton = new DevExpress.XtraBars.BarButtonItem();
         this.showMultiLineTextCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.expandMasterDetailRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.fromDatePicker = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.toDatePicker = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.poslednichPetDniButton = new DevExpress.XtraBars.BarButtonItem();
         this.zobrazitPodepsaneZaznamyCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.zaznamyKPodepsaniCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.zobrazitNepodepsaneZaznamyCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.editSelectedRecordInWebAppButton = new DevExpress.XtraBars.BarButtonItem();
         this.signAllSelectedRecordsButton = new DevExpress.XtraBars.BarButtonItem();
         this.exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
         this.exportToExcelOnlySelectedRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
         this.saveSignedPdfsButton = new DevExpress.XtraBars.BarButtonItem();
         this.addZaznamStitekButton = new DevExpress.XtraBars.BarButtonItem();
         this.removeZaznamStitekButton = new DevExpress.XtraBars.BarButtonItem();
         this.bar1 = new DevExpress.XtraBars.Bar();
         this.rowCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.masterRowsWithDetailCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.unsignedRowsCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.signedRowsCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.toBeSignedRowsCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.selectedRowsCountStatusBarLabel = new DevExpress.XtraBars.BarStaticItem();
         this.bar3 = new DevExpress.XtraBars.Bar();
         this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
         this.dateFilterFromEdit = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.dateFilterToEdit = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
         this.harmonogramPlneniExportButton = new DevExpress.XtraBars.BarButtonItem();
         this.cancelDateFilterButton = new DevExpress.XtraBars.BarButtonItem();
         this.dateFilterSelectPreviousMonthButton = new DevExpress.XtraBars.BarButtonItem();
         this.harmonogramPlneniDnyTydnyRadioButtonGroup = new DevExpress.XtraBars.BarEditItem();
         this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.bar2 = new DevExpress.XtraBars.Bar();
         ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.zaznamUnionGridModelBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
         this.SuspendLayout();
         // 
         // grid
         // 
         this.grid.Cursor = System.Windows.Forms.Cursors.Default;
         this.grid.DataSource = this.zaznamUnionGridModelBindingSource;
         this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
         this.grid.Location = new System.Drawing.Point(0, 118);
         this.grid.MainView = this.gridView;
         this.grid.Name = "grid";
         this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
         this.grid.Size = new System.Drawing.Size(1273, 449);
         this.grid.TabIndex = 5;
         this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
         this.grid.DataSourceChanged += new System.EventHandler(this.grid_DataSourceChanged);
         // 
         // zaznamUnionGridModelBindingSource
         // 
         this.zaznamUnionGridModelBindingSource.DataSource = typeof(IXNEDEX.Podepisovac.GUI.Models.Zaznamy.ZaznamUnionGridModel);
         // 
         // gridView
         // 
         this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTypZaznamu,
            this.colAutorJmeno,
            this.colText,
            this.colKonstrukcniCleneni,
            this.colStavebniObjektStr,
            this.colStaniceniOd,
            this.colStaniceniDo,
            this.colDatumVytvoreni,
            this.colVztahujeSeKeDni,
            this.colDatumPodpisu});
         this.gridView.GridControl = this.grid;
         this.gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
         this.gridView.Name = "gridView";
         this.gridView.OptionsBehavior.Editable = false;
         this.gridView.OptionsBehavior.ReadOnly = true;
         this.gridView.OptionsFind.AlwaysVisible = true;
         this.gridView.OptionsPrint.ExpandAllGroups = false;
         this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
         this.gridView.OptionsSelection.MultiSelect = true;
         this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
         this.gridView.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
         this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
         this.gridView.OptionsView.RowAutoHeight = true;
         this.gridView.OptionsView.ShowIndicator = false;
         this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
         this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
         this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
         // 
         // colID
         // 
         this.colID.FieldName = "ID";
         this.colID.Name = "colID";
         this.colID.OptionsColumn.FixedWidth = true;
         this.colID.Visible = true;
         this.colID.VisibleIndex = 1;
         this.colID.Width = 105;
         // 
         // colTypZaznamu
         // 
         this.colTypZaznamu.FieldName = "TypZaznamu";
         this.colTypZaznamu.Name = "colTypZaznamu";
         this.colTypZaznamu.OptionsColumn.ReadOnly = true;
         this.colTypZaznamu.Visible = true;
         this.colTypZaznamu.VisibleIndex = 2;
         this.colTypZaznamu.Width = 169;
         // 
         // colAutorJmeno
         // 
         this.colAutorJmeno.FieldName = "AutorJmeno";
         this.colAutorJmeno.Name = "colAutorJmeno";
         this.colAutorJmeno.OptionsColumn.ReadOnly = true;
         this.colAutorJmeno.Visible = true;
         this.colAutorJmeno.VisibleIndex = 3;
         this.colAutorJmeno.Width = 106;
         // 
         // colText
         // 
         this.colText.ColumnEdit = this.repositoryItemMemoEdit1;
         this.colText.FieldName = "Text";
         this.colText.Name = "colText";
         this.colText.Visible = true;
         this.colText.VisibleIndex = 4;
         this.colText.Width = 172;
         // 
         // repositoryItemMemoEdit1
         // 
         this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
         // 
         // colKonstrukcniCleneni
         // 
         this.colKonstrukcniCleneni.ColumnEdit = this.repositoryItemMemoEdit1;
         this.colKonstrukcniCleneni.FieldName = "KonstrukcniCleneni";
         this.colKonstrukcniCleneni.Name = "colKonstrukcniCleneni";
         this.colKonstrukcniCleneni.OptionsColumn.ReadOnly = true;
         this.colKonstrukcniCleneni.Visible = true;
         this.colKonstrukcniCleneni.VisibleIndex = 5;
         this.colKonstrukcniCleneni.Width = 106;
         // 
         // colStavebniObjektStr
         // 
         this.colStavebniObjektStr.FieldName = "StavebniObjektStr";
         this.colStavebniObjektStr.Name = "colStavebniObjektStr";
         this.colStavebniObjektStr.OptionsColumn.ReadOnly = true;
         this.colStavebniObjektStr.Visible = true;
         this.colStavebniObjektStr.VisibleIndex = 11;
         this.colStavebniObjektStr.Width = 107;
         // 
         // colStaniceniOd
         // 
         this.colStaniceniOd.FieldName = "StaniceniOd";
         this.colStaniceniOd.Name = "colStaniceniOd";
         this.colStaniceniOd.OptionsColumn.FixedWidth = true;
         this.colStaniceniOd.Visible = true;
         this.colStaniceniOd.VisibleIndex = 6;
         this.colStaniceniOd.Width = 93;
         // 
         // colStaniceniDo
         // 
         this.colStaniceniDo.FieldName = "StaniceniDo";
         this.colStaniceniDo.Name = "colStaniceniDo";
         this.colStaniceniDo.OptionsColumn.FixedWidth = true;
         this.colStaniceniDo.Visible = true;
         this.colStaniceniDo.VisibleIndex = 7;
         this.colStaniceniDo.Width = 92;
         // 
         // colDatumVytvoreni
         // 
         this.colDatumVytvoreni.FieldName = "DatumVytvoreni";
         this.colDatumVytvoreni.Name = "colDatumVytvoreni";
         this.colDatumVytvoreni.OptionsColumn.FixedWidth = true;
         this.colDatumVytvoreni.Visible = true;
         this.colDatumVytvoreni.VisibleIndex = 10;
         this.colDatumVytvoreni.Width = 113;
         // 
         // colVztahujeSeKeDni
         // 
         this.colVztahujeSeKeDni.FieldName = "VztahujeSeKeDni";
         this.colVztahujeSeKeDni.Name = "colVztahujeSeKeDni";
         this.colVztahujeSeKeDni.OptionsColumn.FixedWidth = true;
         this.colVztahujeSeKeDni.Visible = true;
         this.colVztahujeSeKeDni.VisibleIndex = 8;
         this.colVztahujeSeKeDni.Width = 91;
         // 
         // colDatumPodpisu
         // 
         this.colDatumPodpisu.FieldName = "DatumPodpisu";
         this.colDatumPodpisu.Name = "colDatumPodpisu";
         this.colDatumPodpisu.OptionsColumn.FixedWidth = true;
         this.colDatumPodpisu.Visible = true;
         this.colDatumPodpisu.VisibleIndex = 9;
         this.colDatumPodpisu.Width = 117;
         // 
         // barDockControlLeft
         // 
         this.barDockControlLeft.CausesValidation = false;
         this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this.barDockControlLeft.Location = new System.Drawing.Point(0, 118);
         this.barDockControlLeft.Manager = this.barManager;
         this.barDockControlLeft.Size = new System.Drawing.Size(0, 449);
         // 
         // barManager
         // 
         this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.bar1,
            this.bar3});
         this.barManager.DockControls.Add(this.barDockControlTop);
         this.barManager.DockControls.Add(this.barDockControlBottom);
         this.barManager.DockControls.Add(this.barDockControlLeft);
         this.barManager.DockControls.Add(this.barDockControlRight);
         this.barManager.Form = this;
         this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reloadBarButtonItem,
            this.openWebApplicationButton,
            this.stavbaLookUpEdit,
            this.stavebniObjektGridLookUpEdit,
            this.loadAllStavebniObjektyZaznamyButton,
            this.showMultiLineTextCheckBox,
            this.expandMasterDetailRowsCheckBox,
            this.rowCountStatusBarLabel,
            this.masterRowsWithDetailCountStatusBarLabel,
            this.fromDatePicker,
            this.toDatePicker,
            this.zobrazitPodepsaneZaznamyCheckBox,
            this.zobrazitNepodepsaneZaznamyCheckBox,
            this.poslednichPetDniButton,
            this.editSelectedRecordInWebAppButton,
            this.signAllSelectedRecordsButton,
            this.unsignedRowsCountStatusBarLabel,
            this.signedRowsCountStatusBarLabel,
            this.zaznamyKPodepsaniCheckBox,
            this.toBeSignedRowsCountStatusBarLabel,
            this.selectedRowsCountStatusBarLabel,
            this.exportToExcelButton,
            this.saveSignedPdfsButton,
            this.exportToExcelOnlySelectedRowsCheckBox,
            this.removeZaznamStitekButton,
            this.addZaznamStitekButton,
            this.barStaticItem1,
            this.dateFilterFromEdit,
            this.dateFilterToEdit,
            this.cancelDateFilterButton,
            this.harmonogramPlneniExportButton,
            this.dateFilterSelectPreviousMonthButton,
            this.harmonogramPlneniDnyTydnyRadioButtonGroup});
         this.barManager.MaxItemId = 46;
         this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4,
            this.repositoryItemRadioGroup1});
         this.barManager.StatusBar = this.bar1;
         // 
         // toolbar
         // 
         this.toolbar.BarName = "Tools";
         this.toolbar.DockCol = 0;
         this.toolbar.DockRow = 0;
         this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavbaLookUpEdit, "", false, true, true, 208),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavebniObjektGridLookUpEdit, "", false, true, true, 207),
            new DevExpress.XtraBars.LinkPersistInfo(this.openWebApplicationButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.loadAllStavebniObjektyZaznamyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.showMultiLineTextCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.expandMasterDetailRowsCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.fromDatePicker, "", true, true, true, 107),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.toDatePicker, "", false, true, true, 107),
            new DevExpress.XtraBars.LinkPersistInfo(this.poslednichPetDniButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zobrazitPodepsaneZaznamyCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.zaznamyKPodepsaniCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.zobrazitNepodepsaneZaznamyCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSelectedRecordInWebAppButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.signAllSelectedRecordsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelOnlySelectedRowsCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveSignedPdfsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addZaznamStitekButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeZaznamStitekButton)});
         this.toolbar.OptionsBar.AllowQuickCustomization = false;
         this.toolbar.OptionsBar.DisableClose = true;
         this.toolbar.OptionsBar.DisableCustomization = true;
         this.toolbar.OptionsBar.DrawBorder = false;
         this.toolbar.OptionsBar.DrawDragBorder = false;
         this.toolbar.OptionsBar.MultiLine = true;
         this.toolbar.OptionsBar.UseWholeRow = true;
         this.toolbar.Text = "Tools";
         // 
         // reloadBarButtonItem
         // 
         this.reloadBarButtonItem.Caption = "Aktualizovat";
         this.reloadBarButtonItem.Id = 0;
         this.reloadBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reloadBarButtonItem.ImageOptions.SvgImage")));
         this.reloadBarButtonItem.Name = "reloadBarButtonItem";
         this.reloadBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.reloadBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadBarButtonItem_ItemClick);
         // 
         // stavbaLookUpEdit
         // 
         this.stavbaLookUpEdit.Caption = "Stavba";
         this.stavbaLookUpEdit.Edit = this.repositoryItemLookUpEdit1;
         this.stavbaLookUpEdit.Id = 6;
         this.stavbaLookUpEdit.Name = "stavbaLookUpEdit";
         this.stavbaLookUpEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.stavbaLookUpEdit.EditValueChanged += new System.EventHandler(this.stavbaLookUpEdit_EditValueChanged);
         // 
         // repositoryItemLookUpEdit1
         // 
         this.repositoryItemLookUpEdit1.AutoHeight = false;
         this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
         this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazev", "Název", 42, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
         this.repositoryItemLookUpEdit1.DataSource = this.stavbaComboBoxModelBindingSource;
         this.repositoryItemLookUpEdit1.DisplayMember = "Nazev";
         this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
         this.repositoryItemLookUpEdit1.NullText = "";
         this.repositoryItemLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
         this.repositoryItemLookUpEdit1.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
         // 
         // stavbaComboBoxModelBindingSource
         // 
         this.stavbaComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Podepisovac.GUI.Models.Zaznamy.StavbaComboBoxModel);
         // 
         // stavebniObjektGridLookUpEdit
         // 
         this.stavebniObjektGridLookUpEdit.Caption = "Stavební objekt";
         this.stavebniObjektGridLookUpEdit.Edit = this.repositoryItemGridLookUpEdit1;
         this.stavebniObjektGridLookUpEdit.Id = 7;
         this.stavebniObjektGridLookUpEdit.Name = "stavebniObjektGridLookUpEdit";
         this.stavebniObjektGridLookUpEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.stavebniObjektGridLookUpEdit.EditValueChanged += new System.EventHandler(this.stavebniObjektGridLookUpEdit_EditValueChanged);
         // 
         // repositoryItemGridLookUpEdit1
         // 
         this.repositoryItemGridLookUpEdit1.AutoHeight = false;
         this.repositoryItemGridLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
         this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemGridLookUpEdit1.DataSource = this.stavebniObjektComboBoxModelBindingSource;
         this.repositoryItemGridLookUpEdit1.DisplayMember = "Nazev";
         this.repositoryItemGridLookUpEdit1.ImmediatePopup = true;
         this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
         this.repositoryItemGridLookUpEdit1.NullText = "";
         this.repositoryItemGridLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
         this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
         this.repositoryItemGridLookUpEdit1.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
         this.repositoryItemGridLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
         // 
         // stavebniObjektComboBoxModelBindingSource
         // 
         this.stavebniObjektComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Podepisovac.GUI.Models.Zaznamy.StavebniObjektComboBoxModel);
         // 
         // repositoryItemGridLookUpEdit1View
         // 
         this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
         this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
         // 
         // openWebApplicationButton
         // 
         this.openWebApplicationButton.Caption = "Otevřít deník na webu";
         this.openWebApplicationButton.Id = 5;
         this.openWebApplicationButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("openWebApplicationButton.ImageOptions.SvgImage")));
         this.openWebApplicationButton.Name = "openWebApplicationButton";
         this.openWebApplicationButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.openWebApplicationButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openWebApplicationButton_ItemClick);
         // 
         // loadAllStavebniObjektyZaznamyButton
         // 
         this.loadAllStavebniObjektyZaznamyButton.Caption = "Načíst záznamy ze všech SO";
         this.loadAllStavebniObjektyZaznamyButton.Id = 9;
         this.loadAllStavebniObjektyZaznamyButton.Name = "loadAllStavebniObjektyZaznamyButton";
         this.loadAllStavebniObjektyZaznamyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.loadAllStavebniObjektyZaznamyButton_ItemClick);
         // 
         // showMultiLineTextCheckBox
         // 
         this.showMultiLineTextCheckBox.Caption = "Text na více řádků";
         this.showMultiLineTextCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.showMultiLineTextCheckBox.Id = 10;
         this.showMultiLineTextCheckBox.Name = "showMultiLineTextCheckBox";
         this.showMultiLineTextCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showMultiLineTextCheckBox_CheckedChanged);
         // 
         // expandMasterDetailRowsCheckBox
         // 
         this.expandMasterDetailRowsCheckBox.Caption = "Rozbalit všechny řádky";
         this.expandMasterDetailRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.expandMasterDetailRowsCheckBox.Id = 11;
         this.expandMasterDetailRowsCheckBox.Name = "expandMasterDetailRowsCheckBox";
         this.expandMasterDetailRowsCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.expandMasterDetailRowsCheckBox_CheckedChanged);
         // 
         // fromDatePicker
         // 
         this.fromDatePicker.Caption = "Datum od";
         this.fromDatePicker.Edit = this.repositoryItemDateEdit1;
         this.fromDatePicker.Id = 14;
         this.fromDatePicker.Name = "fromDatePicker";
         this.fromDatePicker.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // repositoryItemDateEdit1
         // 
         this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
         this.repositoryItemDateEdit1.AutoHeight = false;
         this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
         // 
         // toDatePicker
         // 
         this.toDatePicker.Caption = "Datum do";
         this.toDatePicker.Edit = this.repositoryItemDateEdit2;
         this.toDatePicker.Id = 16;
         this.toDatePicker.Name = "toDatePicker";
         this.toDatePicker.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // repositoryItemDateEdit2
         // 
         this.repositoryItemDateEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
         this.repositoryItemDateEdit2.AutoHeight = false;
         this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
         // 
         // poslednichPetDniButton
         // 
         this.poslednichPetDniButton.Caption = "Posledních 5 dní";
         this.poslednichPetDniButton.Id = 20;
         this.poslednichPetDniButton.Name = "poslednichPetDniButton";
         this.poslednichPetDniButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.poslednichPetDniButton_ItemClick);
         // 
         // zobrazitPodepsaneZaznamyCheckBox
         // 
         this.zobrazitPodepsaneZaznamyCheckBox.Caption = "Podepsané";
         this.zobrazitPodepsaneZaznamyCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.zobrazitPodepsaneZaznamyCheckBox.Id = 17;
         this.zobrazitPodepsaneZaznamyCheckBox.Name = "zobrazitPodepsaneZaznamyCheckBox";
         // 
         // zaznamyKPodepsaniCheckBox
         // 
         this.zaznamyKPodepsaniCheckBox.Caption = "K podepsání";
         this.zaznamyKPodepsaniCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.zaznamyKPodepsaniCheckBox.Id = 28;
         this.zaznamyKPodepsaniCheckBox.Name = "zaznamyKPodepsaniCheckBox";
         // 
         // zobrazitNepodepsaneZaznamyCheckBox
         // 
         this.zobrazitNepodepsaneZaznamyCheckBox.Caption = "Nepodepsané";
         this.zobrazitNepodepsaneZaznamyCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.zobrazitNepodepsaneZaznamyCheckBox.Id = 19;
         this.zobrazitNepodepsaneZaznamyCheckBox.Name = "zobrazitNepodepsaneZaznamyCheckBox";
         // 
         // editSelectedRecordInWebAppButton
         // 
         this.editSelectedRecordInWebAppButton.Caption = "Editovat záznam na webu";
         this.editSelectedRecordInWebAppButton.Id = 21;
         this.editSelectedRecordInWebAppButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editSelectedRecordInWebAppButton.ImageOptions.SvgImage")));
         this.editSelectedRecordInWebAppButton.Name = "editSelectedRecordInWebAppButton";
         this.editSelectedRecordInWebAppButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.editSelectedRecordInWebAppButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         this.editSelectedRecordInWebAppButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openInWebAppButton_ItemClick);
         // 
         // signAllSelectedRecordsButton
         // 
         this.signAllSelectedRecordsButton.Caption = "Podepsat označené";
         this.signAllSelectedRecordsButton.Id = 22;
         this.signAllSelectedRecordsButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("signAllSelectedRecordsButton.ImageOptions.SvgImage")));
         this.signAllSelectedRecordsButton.Name = "signAllSelectedRecordsButton";
         this.signAllSelectedRecordsButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.signAllSelectedRecordsButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         this.signAllSelectedRecordsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.signAllSelectedRecordsButton_ItemClick);
         // 
         // exportToExcelButton
         // 
         this.exportToExcelButton.Caption = "Export do Excelu";
         this.exportToExcelButton.Id = 31;
         this.exportToExcelButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportToExcelButton.ImageOptions.SvgImage")));
         this.exportToExcelButton.Name = "exportToExcelButton";
         this.exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.exportToExcelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelButton_ItemClick);
         // 
         // exportToExcelOnlySelectedRowsCheckBox
         // 
         this.exportToExcelOnlySelectedRowsCheckBox.Caption = "Exportovat pouze označené";
         this.exportToExcelOnlySelectedRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
         this.exportToExcelOnlySelectedRowsCheckBox.Id = 33;
         this.exportToExcelOnlySelectedRowsCheckBox.Name = "exportToExcelOnlySelectedRowsCheckBox";
         this.exportToExcelOnlySelectedRowsCheckBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.exportToExcelOnlySelectedRowsCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelOnlySelectedRowsCheckBox_CheckedChanged);
         // 
         // saveSignedPdfsButton
         // 
         this.saveSignedPdfsButton.Caption = "Uložit podepsaná PDF";
         this.saveSignedPdfsButton.Description = "Spojí a uloží podepsaná PDF označených záznamů";
         this.saveSignedPdfsButton.Id = 32;
         this.saveSignedPdfsButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveSignedPdfsButton.ImageOptions.SvgImage")));
         this.saveSignedPdfsButton.Name = "saveSignedPdfsButton";
         this.saveSignedPdfsButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.saveSignedPdfsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSignedPdfButton_ItemClick);
         // 
         // addZaznamStitekButton
         // 
         this.addZaznamStitekButton.Caption = "Přidat označení štítkem...";
         this.addZaznamStitekButton.Hint = "Přidá vybraný štítek k označeným záznamům";
         this.addZaznamStitekButton.Id = 36;
         this.addZaznamStitekButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addZaznamStitekButton.ImageOptions.SvgImage")));
         this.addZaznamStitekButton.Name = "addZaznamStitekButton";
         this.addZaznamStitekButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.addZaznamStitekButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addZaznamyStitekButton_ItemClick);
         // 
         // removeZaznamStitekButton
         // 
         this.removeZaznamStitekButton.Caption = "Odebrat označení štítkem...";
         this.removeZaznamStitekButton.Hint = "Odebere vybraný štítek od označených záznamů";
         this.removeZaznamStitekButton.Id = 35;
         this.removeZaznamStitekButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("removeZaznamStitekButton.ImageOptions.SvgImage")));
         this.removeZaznamStitekButton.Name = "removeZaznamStitekButton";
         this.removeZaznamStitekButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.removeZaznamStitekButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeZaznamStitekButton_ItemClick);
         // 
         // bar1
         // 
         this.bar1.BarName = "Custom 3";
         this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
         this.bar1.DockCol = 0;
         this.bar1.DockRow = 0;
         this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
         this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rowCountStatusBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.masterRowsWithDetailCountStatusBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.unsignedRowsCountStatusBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.signedRowsCountStatusBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.toBeSignedRowsCountStatusBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedRowsCountStatusBarLabel)});
         this.bar1.OptionsBar.AllowQuickCustomization = false;
         this.bar1.OptionsBar.DrawDragBorder = false;
         this.bar1.OptionsBar.UseWholeRow = true;
         this.bar1.Text = "Custom 3";
         // 
         // rowCountStatusBarLabel
         // 
         this.rowCountStatusBarLabel.Caption = "x záznamů";
         this.rowCountStatusBarLabel.Id = 12;
         this.rowCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowCountStatusBarLabel.ImageOptions.SvgImage")));
         this.rowCountStatusBarLabel.Name = "rowCountStatusBarLabel";
         this.rowCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // masterRowsWithDetailCountStatusBarLabel
         // 
         this.masterRowsWithDetailCountStatusBarLabel.Caption = "x záznamů se souvisejícími záznamy";
         this.masterRowsWithDetailCountStatusBarLabel.Id = 13;
         this.masterRowsWithDetailCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("masterRowsWithDetailCountStatusBarLabel.ImageOptions.SvgImage")));
         this.masterRowsWithDetailCountStatusBarLabel.Name = "masterRowsWithDetailCountStatusBarLabel";
         this.masterRowsWithDetailCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // unsignedRowsCountStatusBarLabel
         // 
         this.unsignedRowsCountStatusBarLabel.Caption = "x nepodepsaných záznamů";
         this.unsignedRowsCountStatusBarLabel.Id = 24;
         this.unsignedRowsCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("unsignedRowsCountStatusBarLabel.ImageOptions.SvgImage")));
         this.unsignedRowsCountStatusBarLabel.Name = "unsignedRowsCountStatusBarLabel";
         this.unsignedRowsCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.unsignedRowsCountStatusBarLabel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
         // 
         // signedRowsCountStatusBarLabel
         // 
         this.signedRowsCountStatusBarLabel.Caption = "x podepsaných záznamů";
         this.signedRowsCountStatusBarLabel.Id = 25;
         this.signedRowsCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("signedRowsCountStatusBarLabel.ImageOptions.SvgImage")));
         this.signedRowsCountStatusBarLabel.Name = "signedRowsCountStatusBarLabel";
         this.signedRowsCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // toBeSignedRowsCountStatusBarLabel
         // 
         this.toBeSignedRowsCountStatusBarLabel.Caption = "x připravených záznamů k podepsání";
         this.toBeSignedRowsCountStatusBarLabel.Description = "Za připravený záznam k podepsání se považuje takový, ve kterém někdo něco vyplnil. Nepovažuje se za něj záznam, který byl pouze vygenerován systémem.";
         this.toBeSignedRowsCountStatusBarLabel.Id = 29;
         this.toBeSignedRowsCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("toBeSignedRowsCountStatusBarLabel.ImageOptions.SvgImage")));
         this.toBeSignedRowsCountStatusBarLabel.Name = "toBeSignedRowsCountStatusBarLabel";
         this.toBeSignedRowsCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // selectedRowsCountStatusBarLabel
         // 
         this.selectedRowsCountStatusBarLabel.Caption = "vybráno x záznamů";
         this.selectedRowsCountStatusBarLabel.Id = 30;
         this.selectedRowsCountStatusBarLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("selectedRowsCountStatusBarLabel.ImageOptions.SvgImage")));
         this.selectedRowsCountStatusBarLabel.Name = "selectedRowsCountStatusBarLabel";
         this.selectedRowsCountStatusBarLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // bar3
         // 
         this.bar3.BarName = "Custom 4";
         this.bar3.DockCol = 0;
         this.bar3.DockRow = 1;
         this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dateFilterFromEdit, "", false, true, true, 127),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dateFilterToEdit, "", false, true, true, 146),
            new DevExpress.XtraBars.LinkPersistInfo(this.harmonogramPlneniExportButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.cancelDateFilterButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterSelectPreviousMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.harmonogramPlneniDnyTydnyRadioButtonGroup, "", false, true, true, 113)});
         this.bar3.OptionsBar.AllowQuickCustomization = false;
         this.bar3.OptionsBar.DrawBorder = false;
         this.bar3.OptionsBar.MultiLine = true;
         this.bar3.OptionsBar.UseWholeRow = true;
         this.bar3.Text = "Custom 4";
         this.bar3.Visible = false;
         // 
         // barStaticItem1
         // 
         this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         this.barStaticItem1.Caption = "Filtrování datumu";
         this.barStaticItem1.Id = 38;
         this.barStaticItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem1.ImageOptions.SvgImage")));
         this.barStaticItem1.Name = "barStaticItem1";
         this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // dateFilterFromEdit
         // 
         this.dateFilterFromEdit.Caption = "od";
         this.dateFilterFromEdit.Edit = this.repositoryItemDateEdit3;
         this.dateFilterFromEdit.Id = 39;
         this.dateFilterFromEdit.Name = "dateFilterFromEdit";
         this.dateFilterFromEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.dateFilterFromEdit.EditValueChanged += new System.EventHandler(this.dateFilterFromEdit_EditValueChanged);
         // 
         // repositoryItemDateEdit3
         // 
         this.repositoryItemDateEdit3.AutoHeight = false;
         this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
         // 
         // dateFilterToEdit
         // 
         this.dateFilterToEdit.Caption = "do";
         this.dateFilterToEdit.Edit = this.repositoryItemDateEdit4;
         this.dateFilterToEdit.Id = 40;
         this.dateFilterToEdit.Name = "dateFilterToEdit";
         this.dateFilterToEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.dateFilterToEdit.EditValueChanged += new System.EventHandler(this.dateFilterToEdit_EditValueChanged);
         // 
         // repositoryItemDateEdit4
         // 
         this.repositoryItemDateEdit4.AutoHeight = false;
         this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
         // 
         // harmonogramPlneniExportButton
         // 
         this.harmonogramPlneniExportButton.Caption = "Exportovat harmonogram plnění";
         this.harmonogramPlneniExportButton.Id = 42;
         this.harmonogramPlneniExportButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("harmonogramPlneniExportButton.ImageOptions.SvgImage")));
         this.harmonogramPlneniExportButton.Name = "harmonogramPlneniExportButton";
         this.harmonogramPlneniExportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // cancelDateFilterButton
         // 
         this.cancelDateFilterButton.Caption = "Zrušit výběr období";
         this.cancelDateFilterButton.Id = 41;
         this.cancelDateFilterButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cancelDateFilterButton.ImageOptions.SvgImage")));
         this.cancelDateFilterButton.Name = "cancelDateFilterButton";
         this.cancelDateFilterButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.cancelDateFilterButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cancelDateFilterButton_ItemClick);
         // 
         // dateFilterSelectPreviousMonthButton
         // 
         this.dateFilterSelectPreviousMonthButton.Caption = "Vybrat minulý měsíc";
         this.dateFilterSelectPreviousMonthButton.Id = 44;
         this.dateFilterSelectPreviousMonthButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dateFilterSelectPreviousMonthButton.ImageOptions.SvgImage")));
         this.dateFilterSelectPreviousMonthButton.Name = "dateFilterSelectPreviousMonthButton";
         this.dateFilterSelectPreviousMonthButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // harmonogramPlneniDnyTydnyRadioButtonGroup
         // 
         this.harmonogramPlneniDnyTydnyRadioButtonGroup.Caption = "Exportovaná jednotka";
         this.harmonogramPlneniDnyTydnyRadioButtonGroup.Edit = this.repositoryItemRadioGroup1;
         this.harmonogramPlneniDnyTydnyRadioButtonGroup.Id = 45;
         this.harmonogramPlneniDnyTydnyRadioButtonGroup.Name = "harmonogramPlneniDnyTydnyRadioButtonGroup";
         this.harmonogramPlneniDnyTydnyRadioButtonGroup.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         // 
         // repositoryItemRadioGroup1
         // 
         this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "dny"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "týdny")});
         this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
         // 
         // barDockControlTop
         // 
         this.barDockControlTop.CausesValidation = false;
         this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
         this.barDockControlTop.Manager = this.barManager;
         this.barDockControlTop.Size = new System.Drawing.Size(1273, 118);
         // 
         // barDockControlBottom
         // 
         this.barDockControlBottom.CausesValidation = false;
         this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.barDockControlBottom.Location = new System.Drawing.Point(0, 567);
         this.barDockControlBottom.Manager = this.barManager;
         this.barDockControlBottom.Size = new System.Drawing.Size(1273, 33);
         // 
         // barDockControlRight
         // 
         this.barDockControlRight.CausesValidation = false;
         this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.barDockControlRight.Location = new System.Drawing.Point(1273, 118);
         this.barDockControlRight.Manager = this.barManager;
         this.barDockControlRight.Size = new System.Drawing.Size(0, 449);
         // 
         // repositoryItemTextEdit1
         // 
         this.repositoryItemTextEdit1.AutoHeight = false;
         this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
         // 
         // bar2
         // 
         this.bar2.BarName = "Custom 4";
         this.bar2.DockCol = 0;
         this.bar2.DockRow = 1;
         this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.bar2.OptionsBar.AllowQuickCustomization = false;
         this.bar2.OptionsBar.DrawBorder = false;
         this.bar2.OptionsBar.MultiLine = true;
         this.bar2.OptionsBar.UseWholeRow = true;
         this.bar2.Text = "Custom 4";
         // 
         // ZaznamyUC
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.grid);
         this.Controls.Add(this.barDockControlLeft);
         this.Controls.Add(this.barDockControlRight);
         this.Controls.Add(this.barDockControlBottom);
         this.Controls.Add(this.barDockControlTop);
         this.Name = "ZaznamyUC";
         this.Size = new System.Drawing.Size(1273, 600);
         this.Load += new System.EventHandler(this.ZaznamyUC_Load);
         ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.zaznamUnionGridModelBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarManager barManager;
      private DevExpress.XtraBars.Bar toolbar;
      private DevExpress.XtraBars.BarButtonItem reloadBarButtonItem;
      private DevExpress.XtraBars.BarButtonItem openWebApplicationButton;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private DevExpress.XtraGrid.GridControl grid;
      private DevExpress.XtraGrid.Views.Grid.GridView gridView;
      private DevExpress.XtraBars.BarEditItem stavbaLookUpEdit;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
      private DevExpress.XtraBars.BarEditItem stavebniObjektGridLookUpEdit;
      private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
      private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
      private System.Windows.Forms.BindingSource stavbaComboBoxModelBindingSource;
      private System.Windows.Forms.BindingSource stavebniObjektComboBoxModelBindingSource;
      private DevExpress.XtraBars.BarButtonItem loadAllStavebniObjektyZaznamyButton;
      private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
      private DevExpress.XtraBars.BarCheckItem showMultiLineTextCheckBox;
      private DevExpress.XtraBars.BarCheckItem expandMasterDetailRowsCheckBox;
      private DevExpress.XtraBars.Bar bar1;
      private DevExpress.XtraBars.BarStaticItem rowCountStatusBarLabel;
      private DevExpress.XtraBars.BarStaticItem masterRowsWithDetailCountStatusBarLabel;
      private System.Windows.Forms.BindingSource zaznamUnionGridModelBindingSource;
      private DevExpress.XtraGrid.Columns.GridColumn colID;
      private DevExpress.XtraGrid.Columns.GridColumn colTypZaznamu;
      private DevExpress.XtraGrid.Columns.GridColumn colAutorJmeno;
      private DevExpress.XtraGrid.Columns.GridColumn colText;
      private DevExpress.XtraGrid.Columns.GridColumn colKonstrukcniCleneni;
      private DevExpress.XtraGrid.Columns.GridColumn colStavebniObjektStr;
      private DevExpress.XtraGrid.Columns.GridColumn colStaniceniOd;
      private DevExpress.XtraGrid.Columns.GridColumn colStaniceniDo;
      private DevExpress.XtraGrid.Columns.GridColumn colDatumVytvoreni;
      private DevExpress.XtraGrid.Columns.GridColumn colVztahujeSeKeDni;
      private DevExpress.XtraGrid.Columns.GridColumn colDatumPodpisu;
      private DevExpress.XtraBars.BarEditItem fromDatePicker;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
      private DevExpress.XtraBars.BarEditItem toDatePicker;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
      private DevExpress.XtraBars.BarCheckItem zobrazitPodepsaneZaznamyCheckBox;
      private DevExpress.XtraBars.BarCheckItem zobrazitNepodepsaneZaznamyCheckBox;
      private DevExpress.XtraBars.BarButtonItem poslednichPetDniButton;
      private DevExpress.XtraBars.BarButtonItem editSelectedRecordInWebAppButton;
      private DevExpress.XtraBars.BarButtonItem signAllSelectedRecordsButton;
      private DevExpress.XtraBars.BarStaticItem unsignedRowsCountStatusBarLabel;
      private DevExpress.XtraBars.BarStaticItem signedRowsCountStatusBarLabel;
      private DevExpress.XtraBars.BarCheckItem zaznamyKPodepsaniCheckBox;
      private DevExpress.XtraBars.BarStaticItem toBeSignedRowsCountStatusBarLabel;
      private DevExpress.XtraBars.BarStaticItem selectedRowsCountStatusBarLabel;
      private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
      private DevExpress.XtraBars.BarButtonItem saveSignedPdfsButton;
      private DevExpress.XtraBars.BarCheckItem exportToExcelOnlySelectedRowsCheckBox;
      private DevExpress.XtraBars.BarButtonItem removeZaznamStitekButton;
      private DevExpress.XtraBars.BarButtonItem addZaznamStitekButton;
      private DevExpress.XtraBars.Bar bar2;
      private DevExpress.XtraBars.Bar bar3;
      private DevExpress.XtraBars.BarStaticItem barStaticItem1;
      private DevExpress.XtraBars.BarEditItem dateFilterFromEdit;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
      private DevExpress.XtraBars.BarEditItem dateFilterToEdit;
      private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
      private DevExpress.XtraBars.BarButtonItem cancelDateFilterButton;
      private DevExpress.XtraBars.BarButtonItem harmonogramPlneniExportButton;
      private DevExpress.XtraBars.BarButtonItem dateFilterSelectPreviousMonthButton;
      private DevExpress.XtraBars.BarEditItem harmonogramPlneniDnyTydnyRadioButtonGroup;
      private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
   }
}
