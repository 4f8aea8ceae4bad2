namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence {
    partial class GeodetickaEvidenceUC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeodetickaEvidenceUC));
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.geodetickyProtokolGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colStavebniObjektStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrstva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeril = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVztahujeSeKObdobiOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVztahujeSeKObdobiDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverilStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumOvereni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypGeodetickePraceStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypTechnologieGeodetickehoMereniStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaniceniOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaniceniDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloVRamciSO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypGeodetickeEvidenceStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloVRamciStavby = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoradoveCisloVEvidenciAZI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlozenoVeSpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStavbaStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPredanoTomuKdoObjednal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.stavbaSearchLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.stavbaComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.typGeodetickeEvidenceLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.typGeodetickeEvidenceComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.addFromExistingButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.editPoznamkaButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            this.fullColumnsWidthCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.selectedDateTimeFilterMonthsLabel = new DevExpress.XtraBars.BarStaticItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.dateFilterFromEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.dateFilterToEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cancelDateFilterButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.dateFilterThisMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterLastMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterShiftMonthForwardButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterShiftMonthBackwardButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterFromAddMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterFromSubtractMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterToAddMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.dateFilterToSubtractMonthButton = new DevExpress.XtraBars.BarButtonItem();
            this.fromToDateTimeFilterIncludeLastDayCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.dateFromToFilterIncludeOnlyFinishedCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.geodetickyProtokolGridModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typGeodetickeEvidenceComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // grid
            // 
            this.grid.DataSource = this.geodetickyProtokolGridModelBindingSource;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 115);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grid.Size = new System.Drawing.Size(1280, 576);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // geodetickyProtokolGridModelBindingSource
            // 
            this.geodetickyProtokolGridModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models.GeodetickyProtokolGridModel);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNazev,
            this.colStavebniObjektStr,
            this.colVrstva,
            this.colMeril,
            this.colVztahujeSeKObdobiOd,
            this.colVztahujeSeKObdobiDo,
            this.colOverilStr,
            this.colDatumOvereni,
            this.colTypGeodetickePraceStr,
            this.colTypTechnologieGeodetickehoMereniStr,
            this.colStaniceniOd,
            this.colStaniceniDo,
            this.colCisloVRamciSO,
            this.colTypGeodetickeEvidenceStr,
            this.colCisloVRamciStavby,
            this.colPoradoveCisloVEvidenciAZI,
            this.colUlozenoVeSpisu,
            this.colPoznamka,
            this.colStavbaStr,
            this.colPredanoTomuKdoObjednal});
            this.gridView.GridControl = this.grid;
            this.gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindNullPrompt = "Zadejte hledaný text";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.FixedWidth = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 60;
            // 
            // colNazev
            // 
            this.colNazev.AppearanceCell.Options.UseTextOptions = true;
            this.colNazev.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNazev.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.Visible = true;
            this.colNazev.VisibleIndex = 5;
            this.colNazev.Width = 66;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colStavebniObjektStr
            // 
            this.colStavebniObjektStr.AppearanceCell.Options.UseTextOptions = true;
            this.colStavebniObjektStr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStavebniObjektStr.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colStavebniObjektStr.FieldName = "StavebniObjektStr";
            this.colStavebniObjektStr.Name = "colStavebniObjektStr";
            this.colStavebniObjektStr.OptionsColumn.ReadOnly = true;
            this.colStavebniObjektStr.Visible = true;
            this.colStavebniObjektStr.VisibleIndex = 6;
            this.colStavebniObjektStr.Width = 66;
            // 
            // colVrstva
            // 
            this.colVrstva.AppearanceCell.Options.UseTextOptions = true;
            this.colVrstva.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVrstva.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colVrstva.FieldName = "Vrstva";
            this.colVrstva.Name = "colVrstva";
            this.colVrstva.Visible = true;
            this.colVrstva.VisibleIndex = 7;
            this.colVrstva.Width = 66;
            // 
            // colMeril
            // 
            this.colMeril.FieldName = "Meril";
            this.colMeril.Name = "colMeril";
            this.colMeril.Visible = true;
            this.colMeril.VisibleIndex = 8;
            this.colMeril.Width = 66;
            // 
            // colVztahujeSeKObdobiOd
            // 
            this.colVztahujeSeKObdobiOd.FieldName = "VztahujeSeKObdobiOd";
            this.colVztahujeSeKObdobiOd.Name = "colVztahujeSeKObdobiOd";
            this.colVztahujeSeKObdobiOd.Visible = true;
            this.colVztahujeSeKObdobiOd.VisibleIndex = 9;
            this.colVztahujeSeKObdobiOd.Width = 66;
            // 
            // colVztahujeSeKObdobiDo
            // 
            this.colVztahujeSeKObdobiDo.FieldName = "VztahujeSeKObdobiDo";
            this.colVztahujeSeKObdobiDo.Name = "colVztahujeSeKObdobiDo";
            this.colVztahujeSeKObdobiDo.Visible = true;
            this.colVztahujeSeKObdobiDo.VisibleIndex = 10;
            this.colVztahujeSeKObdobiDo.Width = 66;
            // 
            // colOverilStr
            // 
            this.colOverilStr.FieldName = "OverilStr";
            this.colOverilStr.Name = "colOverilStr";
            this.colOverilStr.OptionsColumn.ReadOnly = true;
            this.colOverilStr.Visible = true;
            this.colOverilStr.VisibleIndex = 11;
            this.colOverilStr.Width = 66;
            // 
            // colDatumOvereni
            // 
            this.colDatumOvereni.FieldName = "DatumOvereni";
            this.colDatumOvereni.Name = "colDatumOvereni";
            this.colDatumOvereni.Visible = true;
            this.colDatumOvereni.VisibleIndex = 12;
            this.colDatumOvereni.Width = 66;
            // 
            // colTypGeodetickePraceStr
            // 
            this.colTypGeodetickePraceStr.FieldName = "TypGeodetickePraceStr";
            this.colTypGeodetickePraceStr.Name = "colTypGeodetickePraceStr";
            this.colTypGeodetickePraceStr.OptionsColumn.ReadOnly = true;
            this.colTypGeodetickePraceStr.Visible = true;
            this.colTypGeodetickePraceStr.VisibleIndex = 13;
            this.colTypGeodetickePraceStr.Width = 66;
            // 
            // colTypTechnologieGeodetickehoMereniStr
            // 
            this.colTypTechnologieGeodetickehoMereniStr.FieldName = "TypTechnologieGeodetickehoMereniStr";
            this.colTypTechnologieGeodetickehoMereniStr.Name = "colTypTechnologieGeodetickehoMereniStr";
            this.colTypTechnologieGeodetickehoMereniStr.OptionsColumn.ReadOnly = true;
            this.colTypTechnologieGeodetickehoMereniStr.Visible = true;
            this.colTypTechnologieGeodetickehoMereniStr.VisibleIndex = 14;
            this.colTypTechnologieGeodetickehoMereniStr.Width = 66;
            // 
            // colStaniceniOd
            // 
            this.colStaniceniOd.FieldName = "StaniceniOd";
            this.colStaniceniOd.Name = "colStaniceniOd";
            this.colStaniceniOd.Visible = true;
            this.colStaniceniOd.VisibleIndex = 15;
            this.colStaniceniOd.Width = 66;
            // 
            // colStaniceniDo
            // 
            this.colStaniceniDo.FieldName = "StaniceniDo";
            this.colStaniceniDo.Name = "colStaniceniDo";
            this.colStaniceniDo.Visible = true;
            this.colStaniceniDo.VisibleIndex = 16;
            this.colStaniceniDo.Width = 66;
            // 
            // colCisloVRamciSO
            // 
            this.colCisloVRamciSO.FieldName = "CisloVRamciSO";
            this.colCisloVRamciSO.Name = "colCisloVRamciSO";
            this.colCisloVRamciSO.Visible = true;
            this.colCisloVRamciSO.VisibleIndex = 4;
            this.colCisloVRamciSO.Width = 66;
            // 
            // colTypGeodetickeEvidenceStr
            // 
            this.colTypGeodetickeEvidenceStr.FieldName = "TypGeodetickeEvidenceStr";
            this.colTypGeodetickeEvidenceStr.Name = "colTypGeodetickeEvidenceStr";
            this.colTypGeodetickeEvidenceStr.Visible = true;
            this.colTypGeodetickeEvidenceStr.VisibleIndex = 2;
            // 
            // colCisloVRamciStavby
            // 
            this.colCisloVRamciStavby.FieldName = "CisloVRamciStavby";
            this.colCisloVRamciStavby.Name = "colCisloVRamciStavby";
            this.colCisloVRamciStavby.Visible = true;
            this.colCisloVRamciStavby.VisibleIndex = 3;
            this.colCisloVRamciStavby.Width = 66;
            // 
            // colPoradoveCisloVEvidenciAZI
            // 
            this.colPoradoveCisloVEvidenciAZI.FieldName = "PoradoveCisloVEvidenciAZI";
            this.colPoradoveCisloVEvidenciAZI.Name = "colPoradoveCisloVEvidenciAZI";
            this.colPoradoveCisloVEvidenciAZI.Visible = true;
            this.colPoradoveCisloVEvidenciAZI.VisibleIndex = 17;
            this.colPoradoveCisloVEvidenciAZI.Width = 66;
            // 
            // colUlozenoVeSpisu
            // 
            this.colUlozenoVeSpisu.AppearanceCell.Options.UseTextOptions = true;
            this.colUlozenoVeSpisu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUlozenoVeSpisu.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colUlozenoVeSpisu.FieldName = "UlozenoVeSpisu";
            this.colUlozenoVeSpisu.Name = "colUlozenoVeSpisu";
            this.colUlozenoVeSpisu.Visible = true;
            this.colUlozenoVeSpisu.VisibleIndex = 18;
            this.colUlozenoVeSpisu.Width = 66;
            // 
            // colPoznamka
            // 
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.Visible = true;
            this.colPoznamka.VisibleIndex = 19;
            this.colPoznamka.Width = 76;
            // 
            // colStavbaStr
            // 
            this.colStavbaStr.FieldName = "StavbaStr";
            this.colStavbaStr.Name = "colStavbaStr";
            this.colStavbaStr.Visible = true;
            this.colStavbaStr.VisibleIndex = 1;
            // 
            // colPredanoTomuKdoObjednal
            // 
            this.colPredanoTomuKdoObjednal.FieldName = "PredanoTomuKdoObjednal";
            this.colPredanoTomuKdoObjednal.Name = "colPredanoTomuKdoObjednal";
            this.colPredanoTomuKdoObjednal.Visible = true;
            this.colPredanoTomuKdoObjednal.VisibleIndex = 20;
            this.colPredanoTomuKdoObjednal.Width = 86;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.statusBar,
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.typGeodetickeEvidenceLookUpEdit,
            this.addButton,
            this.editPoznamkaButton,
            this.deleteButton,
            this.reloadButton,
            this.stavbaSearchLookUpEdit,
            this.addFromExistingButton,
            this.exportToExcelButton,
            this.fullColumnsWidthCheckBox,
            this.barButtonItem1,
            this.editButton,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barEditItem1,
            this.barStaticItem1,
            this.dateFilterFromEdit,
            this.dateFilterToEdit,
            this.dateFilterShiftMonthForwardButton,
            this.dateFilterShiftMonthBackwardButton,
            this.dateFilterToAddMonthButton,
            this.dateFilterToSubtractMonthButton,
            this.dateFilterThisMonthButton,
            this.dateFilterLastMonthButton,
            this.cancelDateFilterButton,
            this.dateFilterFromAddMonthButton,
            this.dateFilterFromSubtractMonthButton,
            this.barStaticItem2,
            this.selectedDateTimeFilterMonthsLabel,
            this.barStaticItem3,
            this.fromToDateTimeFilterIncludeLastDayCheckBox,
            this.dateFromToFilterIncludeOnlyFinishedCheckBox});
            this.barManager.MaxItemId = 52;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3});
            this.barManager.StatusBar = this.statusBar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavbaSearchLookUpEdit, "", false, true, true, 388),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.typGeodetickeEvidenceLookUpEdit, "", false, true, true, 160, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.addFromExistingButton, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editPoznamkaButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.fullColumnsWidthCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // stavbaSearchLookUpEdit
            // 
            this.stavbaSearchLookUpEdit.AutoFillWidth = true;
            this.stavbaSearchLookUpEdit.AutoFillWidthInMenu = DevExpress.Utils.DefaultBoolean.True;
            this.stavbaSearchLookUpEdit.Caption = "Stavba";
            this.stavbaSearchLookUpEdit.Edit = this.repositoryItemSearchLookUpEdit1;
            this.stavbaSearchLookUpEdit.EditWidth = 20;
            this.stavbaSearchLookUpEdit.Id = 9;
            this.stavbaSearchLookUpEdit.MaxWidth = 20;
            this.stavbaSearchLookUpEdit.MinWidth = 20;
            this.stavbaSearchLookUpEdit.Name = "stavbaSearchLookUpEdit";
            this.stavbaSearchLookUpEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.stavbaSearchLookUpEdit.EditValueChanged += new System.EventHandler(this.stavbaLookUpEdit_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.DataSource = this.stavbaComboBoxModelBindingSource;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "Nazev";
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.NullText = "Vyberte stavbu";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repositoryItemSearchLookUpEdit1.SelectFirstRowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSearchLookUpEdit1.ShowClearButton = false;
            // 
            // stavbaComboBoxModelBindingSource
            // 
            this.stavbaComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.StavbaComboBoxModel);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // typGeodetickeEvidenceLookUpEdit
            // 
            this.typGeodetickeEvidenceLookUpEdit.Caption = "Evidence";
            this.typGeodetickeEvidenceLookUpEdit.Edit = this.repositoryItemLookUpEdit1;
            this.typGeodetickeEvidenceLookUpEdit.EditWidth = 130;
            this.typGeodetickeEvidenceLookUpEdit.Id = 0;
            this.typGeodetickeEvidenceLookUpEdit.Name = "typGeodetickeEvidenceLookUpEdit";
            this.typGeodetickeEvidenceLookUpEdit.EditValueChanged += new System.EventHandler(this.typGeodetickeEvidenceLookUpEdit_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.typGeodetickeEvidenceComboBoxModelBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Nazev";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Vyberte evidenci";
            // 
            // typGeodetickeEvidenceComboBoxModelBindingSource
            // 
            this.typGeodetickeEvidenceComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models.TypGeodetickeEvidenceComboBoxModel);
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Id = 8;
            this.reloadButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reloadButton.ImageOptions.SvgImage")));
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // addFromExistingButton
            // 
            this.addFromExistingButton.Caption = "Nový protokol podle existujícího";
            this.addFromExistingButton.Id = 10;
            this.addFromExistingButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addFromExistingButton.ImageOptions.SvgImage")));
            this.addFromExistingButton.Name = "addFromExistingButton";
            this.addFromExistingButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem32.Text = "Otevře formulář pro nový protokol s předvyplněnými údaji podle vybraného protokolu";
            superToolTip32.Items.Add(toolTipItem32);
            this.addFromExistingButton.SuperTip = superToolTip32;
            this.addFromExistingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyFieldsToInsertFormButton_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = "Nový protokol";
            this.addButton.Id = 1;
            this.addButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addButton.ImageOptions.SvgImage")));
            this.addButton.Name = "addButton";
            this.addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
            // 
            // editPoznamkaButton
            // 
            this.editPoznamkaButton.Caption = "Upravit poznámku";
            this.editPoznamkaButton.Id = 2;
            this.editPoznamkaButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editPoznamkaButton.ImageOptions.SvgImage")));
            this.editPoznamkaButton.Name = "editPoznamkaButton";
            this.editPoznamkaButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editPoznamkaButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editPoznamkaButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Smazat";
            this.deleteButton.Id = 5;
            this.deleteButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteButton.ImageOptions.SvgImage")));
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // exportToExcelButton
            // 
            this.exportToExcelButton.Caption = "Export do Excelu";
            this.exportToExcelButton.Id = 11;
            this.exportToExcelButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportToExcelButton.ImageOptions.SvgImage")));
            this.exportToExcelButton.Name = "exportToExcelButton";
            this.exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportToExcelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelButton_ItemClick);
            // 
            // fullColumnsWidthCheckBox
            // 
            this.fullColumnsWidthCheckBox.Caption = "Plná šířka sloupců";
            this.fullColumnsWidthCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.fullColumnsWidthCheckBox.Id = 12;
            this.fullColumnsWidthCheckBox.Name = "fullColumnsWidthCheckBox";
            this.fullColumnsWidthCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.fullColumnsWidthCheckBox_CheckedChanged);
            // 
            // editButton
            // 
            this.editButton.Caption = "Upravit";
            this.editButton.Description = "Dostupné pouze pro administrátory";
            this.editButton.Id = 15;
            this.editButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editButton.ImageOptions.SvgImage")));
            this.editButton.Name = "editButton";
            this.editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editButton_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectedDateTimeFilterMonthsLabel)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem2.Caption = "zvolené období:";
            this.barStaticItem2.Id = 35;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // selectedDateTimeFilterMonthsLabel
            // 
            this.selectedDateTimeFilterMonthsLabel.Caption = "říjen, listopad 2025 apod.";
            this.selectedDateTimeFilterMonthsLabel.Id = 36;
            this.selectedDateTimeFilterMonthsLabel.Name = "selectedDateTimeFilterMonthsLabel";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 4";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dateFilterFromEdit, "", false, true, true, 120),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.dateFilterToEdit, "", false, true, true, 120),
            new DevExpress.XtraBars.LinkPersistInfo(this.cancelDateFilterButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterThisMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterLastMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterShiftMonthForwardButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterShiftMonthBackwardButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterFromAddMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterFromSubtractMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterToAddMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFilterToSubtractMonthButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.fromToDateTimeFilterIncludeLastDayCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateFromToFilterIncludeOnlyFinishedCheckBox)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 4";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Výběr období:";
            this.barStaticItem1.Id = 23;
            this.barStaticItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem1.ImageOptions.SvgImage")));
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // dateFilterFromEdit
            // 
            this.dateFilterFromEdit.Caption = "od";
            this.dateFilterFromEdit.Edit = this.repositoryItemDateEdit2;
            this.dateFilterFromEdit.EditWidth = 150;
            this.dateFilterFromEdit.Id = 24;
            this.dateFilterFromEdit.Name = "dateFilterFromEdit";
            this.dateFilterFromEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dateFilterFromEdit.EditValueChanged += new System.EventHandler(this.dateFilterFromEdit_EditValueChanged);
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // dateFilterToEdit
            // 
            this.dateFilterToEdit.Caption = "do ";
            this.dateFilterToEdit.Edit = this.repositoryItemDateEdit3;
            this.dateFilterToEdit.EditWidth = 150;
            this.dateFilterToEdit.Id = 25;
            this.dateFilterToEdit.Name = "dateFilterToEdit";
            this.dateFilterToEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.dateFilterToEdit.EditValueChanged += new System.EventHandler(this.dateFilterToEdit_EditValueChanged);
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
            // cancelDateFilterButton
            // 
            this.cancelDateFilterButton.Caption = "zrušit výběr období";
            this.cancelDateFilterButton.Id = 32;
            this.cancelDateFilterButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("removeDateFilterButton.ImageOptions.SvgImage")));
            this.cancelDateFilterButton.Name = "cancelDateFilterButton";
            this.cancelDateFilterButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.cancelDateFilterButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeDateFilterButton_ItemClick);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "Výběr měsíce:";
            this.barStaticItem3.Id = 39;
            this.barStaticItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem3.ImageOptions.SvgImage")));
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // dateFilterThisMonthButton
            // 
            this.dateFilterThisMonthButton.Caption = "tento";
            this.dateFilterThisMonthButton.Id = 30;
            this.dateFilterThisMonthButton.Name = "dateFilterThisMonthButton";
            this.dateFilterThisMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterThisMonthButton_ItemClick);
            // 
            // dateFilterLastMonthButton
            // 
            this.dateFilterLastMonthButton.Caption = "minulý";
            this.dateFilterLastMonthButton.Id = 31;
            this.dateFilterLastMonthButton.Name = "dateFilterLastMonthButton";
            this.dateFilterLastMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterLastMonthButton_ItemClick);
            // 
            // dateFilterShiftMonthForwardButton
            // 
            this.dateFilterShiftMonthForwardButton.Caption = "vpřed >>";
            this.dateFilterShiftMonthForwardButton.Id = 26;
            this.dateFilterShiftMonthForwardButton.Name = "dateFilterShiftMonthForwardButton";
            this.dateFilterShiftMonthForwardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterShiftMonthForwardButton_ItemClick);
            // 
            // dateFilterShiftMonthBackwardButton
            // 
            this.dateFilterShiftMonthBackwardButton.Caption = "vzad <<";
            this.dateFilterShiftMonthBackwardButton.Id = 27;
            this.dateFilterShiftMonthBackwardButton.Name = "dateFilterShiftMonthBackwardButton";
            this.dateFilterShiftMonthBackwardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterShiftMonthBackwardButton_ItemClick);
            // 
            // dateFilterFromAddMonthButton
            // 
            this.dateFilterFromAddMonthButton.Caption = "začátek +1";
            this.dateFilterFromAddMonthButton.Id = 33;
            this.dateFilterFromAddMonthButton.Name = "dateFilterFromAddMonthButton";
            this.dateFilterFromAddMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterFromAddMonthButton_ItemClick);
            // 
            // dateFilterFromSubtractMonthButton
            // 
            this.dateFilterFromSubtractMonthButton.Caption = "začátek -1";
            this.dateFilterFromSubtractMonthButton.Id = 34;
            this.dateFilterFromSubtractMonthButton.Name = "dateFilterFromSubtractMonthButton";
            this.dateFilterFromSubtractMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterFromSubtractMonthButton_ItemClick);
            // 
            // dateFilterToAddMonthButton
            // 
            this.dateFilterToAddMonthButton.Caption = "konec +1";
            this.dateFilterToAddMonthButton.Id = 28;
            this.dateFilterToAddMonthButton.Name = "dateFilterToAddMonthButton";
            this.dateFilterToAddMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterAddMonthButton_ItemClick);
            // 
            // dateFilterToSubtractMonthButton
            // 
            this.dateFilterToSubtractMonthButton.Caption = "konec -1";
            this.dateFilterToSubtractMonthButton.Id = 29;
            this.dateFilterToSubtractMonthButton.Name = "dateFilterToSubtractMonthButton";
            this.dateFilterToSubtractMonthButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFilterSubtractMonthButton_ItemClick);
            // 
            // fromToDateTimeFilterIncludeLastDayCheckBox
            // 
            this.fromToDateTimeFilterIncludeLastDayCheckBox.Caption = "včetně posledního dne";
            this.fromToDateTimeFilterIncludeLastDayCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.fromToDateTimeFilterIncludeLastDayCheckBox.Hint = resources.GetString("fromToDateTimeFilterIncludeLastDayCheckBox.Hint");
            this.fromToDateTimeFilterIncludeLastDayCheckBox.Id = 40;
            this.fromToDateTimeFilterIncludeLastDayCheckBox.Name = "fromToDateTimeFilterIncludeLastDayCheckBox";
            // 
            // dateFromToFilterIncludeOnlyFinishedCheckBox
            // 
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.Caption = "práce započaté a zároveň ukončené v daném období";
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.Description = "Bere v potaz pouze práce, které proběhly ve vybíraném období celé. Jinak se uvažují" +
                " všechny, které v daném období započaly.";
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.Id = 42;
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.Name = "dateFromToFilterIncludeOnlyFinishedCheckBox";
            this.dateFromToFilterIncludeOnlyFinishedCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.dateFromToFilterIncludeOnlyFinished_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 115);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 691);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 115);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 576);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1280, 115);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 576);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Aktualizovat nabídku staveb a evidencí";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Tento měsíc";
            this.barButtonItem2.Id = 18;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Minulý měsíc";
            this.barButtonItem3.Id = 19;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Předminulý měsíc";
            this.barButtonItem4.Id = 20;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemDateEdit1;
            this.barEditItem1.Id = 22;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // GeodetickaEvidenceUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GeodetickaEvidenceUC";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Load += new System.EventHandler(this.GeodetickaEvidenceUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.geodetickyProtokolGridModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typGeodetickeEvidenceComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem typGeodetickeEvidenceLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editPoznamkaButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private System.Windows.Forms.BindingSource geodetickyProtokolGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colStavebniObjektStr;
        private DevExpress.XtraGrid.Columns.GridColumn colVrstva;
        private DevExpress.XtraGrid.Columns.GridColumn colMeril;
        private DevExpress.XtraGrid.Columns.GridColumn colVztahujeSeKObdobiOd;
        private DevExpress.XtraGrid.Columns.GridColumn colVztahujeSeKObdobiDo;
        private DevExpress.XtraGrid.Columns.GridColumn colOverilStr;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumOvereni;
        private DevExpress.XtraGrid.Columns.GridColumn colTypGeodetickePraceStr;
        private DevExpress.XtraGrid.Columns.GridColumn colTypTechnologieGeodetickehoMereniStr;
        private DevExpress.XtraGrid.Columns.GridColumn colStaniceniOd;
        private DevExpress.XtraGrid.Columns.GridColumn colStaniceniDo;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloVRamciSO;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloVRamciStavby;
        private DevExpress.XtraGrid.Columns.GridColumn colPoradoveCisloVEvidenciAZI;
        private DevExpress.XtraGrid.Columns.GridColumn colUlozenoVeSpisu;
        private DevExpress.XtraGrid.Columns.GridColumn colPoznamka;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarEditItem stavbaSearchLookUpEdit;
        private System.Windows.Forms.BindingSource stavbaComboBoxModelBindingSource;
        private System.Windows.Forms.BindingSource typGeodetickeEvidenceComboBoxModelBindingSource;
        private DevExpress.XtraBars.BarButtonItem addFromExistingButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarCheckItem fullColumnsWidthCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colPredanoTomuKdoObjednal;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem dateFilterFromEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem dateFilterToEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem dateFilterThisMonthButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterLastMonthButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterShiftMonthForwardButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterShiftMonthBackwardButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterToAddMonthButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterToSubtractMonthButton;
        private DevExpress.XtraBars.BarButtonItem cancelDateFilterButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem dateFilterFromAddMonthButton;
        private DevExpress.XtraBars.BarButtonItem dateFilterFromSubtractMonthButton;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem selectedDateTimeFilterMonthsLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarCheckItem fromToDateTimeFilterIncludeLastDayCheckBox;
        private DevExpress.XtraBars.BarCheckItem dateFromToFilterIncludeOnlyFinishedCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colStavbaStr;
        private DevExpress.XtraGrid.Columns.GridColumn colTypGeodetickeEvidenceStr;
    }
}
