namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    partial class StitkyUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StitkyUC));
			this.grid = new DevExpress.XtraGrid.GridControl();
			this.stitekGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTypNazev = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPopis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colPocetZaznamu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBarva = new DevExpress.XtraGrid.Columns.GridColumn();
			this.editSelectedRecordInWebAppButton = new DevExpress.XtraBars.BarButtonItem();
			this.saveSignedPdfButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.toolBar = new DevExpress.XtraBars.Bar();
			this.reloadBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.stavbaLookUpEdit = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.stavbaComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.addButton = new DevExpress.XtraBars.BarButtonItem();
			this.editButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
			this.zaznamyToolbar = new DevExpress.XtraBars.Bar();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stitekGridModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// grid
			// 
			this.grid.Cursor = System.Windows.Forms.Cursors.Default;
			this.grid.DataSource = this.stitekGridModelBindingSource;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Location = new System.Drawing.Point(0, 49);
			this.grid.MainView = this.gridView;
			this.grid.Name = "grid";
			this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
			this.grid.Size = new System.Drawing.Size(1024, 487);
			this.grid.TabIndex = 14;
			this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// stitekGridModelBindingSource
			// 
			this.stitekGridModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models.StitekGridModel);
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colTypNazev,
            this.colNazev,
            this.colPopis,
            this.colPocetZaznamu,
            this.colBarva});
			this.gridView.GridControl = this.grid;
			this.gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsBehavior.ReadOnly = true;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsPrint.ExpandAllGroups = false;
			this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsSelection.ShowCheckBoxSelectorInPrintExport = DevExpress.Utils.DefaultBoolean.False;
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
			// 
			// colTypNazev
			// 
			this.colTypNazev.FieldName = "TypNazev";
			this.colTypNazev.Name = "colTypNazev";
			this.colTypNazev.Visible = true;
			this.colTypNazev.VisibleIndex = 1;
			// 
			// colNazev
			// 
			this.colNazev.FieldName = "Nazev";
			this.colNazev.Name = "colNazev";
			this.colNazev.Visible = true;
			this.colNazev.VisibleIndex = 2;
			// 
			// colPopis
			// 
			this.colPopis.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colPopis.FieldName = "Popis";
			this.colPopis.Name = "colPopis";
			this.colPopis.Visible = true;
			this.colPopis.VisibleIndex = 3;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// colPocetZaznamu
			// 
			this.colPocetZaznamu.FieldName = "PocetZaznamu";
			this.colPocetZaznamu.Name = "colPocetZaznamu";
			this.colPocetZaznamu.Visible = true;
			this.colPocetZaznamu.VisibleIndex = 4;
			// 
			// colBarva
			// 
			this.colBarva.FieldName = "Barva";
			this.colBarva.Name = "colBarva";
			this.colBarva.Visible = true;
			this.colBarva.VisibleIndex = 5;
			// 
			// editSelectedRecordInWebAppButton
			// 
			this.editSelectedRecordInWebAppButton.Caption = "Editovat záznam na webu (pouze nepodepsaný)";
			this.editSelectedRecordInWebAppButton.Id = 21;
			this.editSelectedRecordInWebAppButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editSelectedRecordInWebAppButton.ImageOptions.SvgImage")));
			this.editSelectedRecordInWebAppButton.Name = "editSelectedRecordInWebAppButton";
			this.editSelectedRecordInWebAppButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.editSelectedRecordInWebAppButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSelectedRecordInWebAppButton_ItemClick);
			// 
			// saveSignedPdfButton
			// 
			this.saveSignedPdfButton.Caption = "Uložit podepsané PDF záznamu (pouze podepsaný)";
			this.saveSignedPdfButton.Id = 32;
			this.saveSignedPdfButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("openSignedPdfButton.ImageOptions.SvgImage")));
			this.saveSignedPdfButton.Name = "saveSignedPdfButton";
			this.saveSignedPdfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.saveSignedPdfButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveAndOpenSignedPdfButton_ItemClick);
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl1.Location = new System.Drawing.Point(0, 600);
			this.barDockControl1.Manager = this.barManager;
			this.barDockControl1.Size = new System.Drawing.Size(1024, 0);
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.zaznamyToolbar});
			this.barManager.DockControls.Add(this.barDockControl2);
			this.barManager.DockControls.Add(this.barDockControl1);
			this.barManager.DockControls.Add(this.barDockControl3);
			this.barManager.DockControls.Add(this.barDockControl4);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reloadBarButtonItem,
            this.stavbaLookUpEdit,
            this.editSelectedRecordInWebAppButton,
            this.saveSignedPdfButton,
            this.addButton,
            this.editButton,
            this.deleteButton});
			this.barManager.MaxItemId = 39;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
			// 
			// toolBar
			// 
			this.toolBar.BarName = "Tools";
			this.toolBar.DockCol = 0;
			this.toolBar.DockRow = 0;
			this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavbaLookUpEdit, "", false, true, true, 208),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton)});
			this.toolBar.OptionsBar.AllowQuickCustomization = false;
			this.toolBar.OptionsBar.DisableClose = true;
			this.toolBar.OptionsBar.DisableCustomization = true;
			this.toolBar.OptionsBar.DrawBorder = false;
			this.toolBar.OptionsBar.DrawDragBorder = false;
			this.toolBar.OptionsBar.MultiLine = true;
			this.toolBar.OptionsBar.UseWholeRow = true;
			this.toolBar.Text = "Tools";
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
			this.repositoryItemLookUpEdit1.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
			// 
			// addButton
			// 
			this.addButton.Caption = "Přidat nový";
			this.addButton.Id = 34;
			this.addButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addButton.ImageOptions.SvgImage")));
			this.addButton.Name = "addButton";
			this.addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
			// 
			// editButton
			// 
			this.editButton.Caption = "Upravit";
			this.editButton.Id = 35;
			this.editButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editButton.ImageOptions.SvgImage")));
			this.editButton.Name = "editButton";
			this.editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editButton_ItemClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Caption = "Smazat";
			this.deleteButton.Hint = "Smaže štítek včetně vazeb na záznamy";
			this.deleteButton.Id = 36;
			this.deleteButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteButton.ImageOptions.SvgImage")));
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl2.Location = new System.Drawing.Point(0, 0);
			this.barDockControl2.Manager = this.barManager;
			this.barDockControl2.Size = new System.Drawing.Size(1024, 49);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 49);
			this.barDockControl3.Manager = this.barManager;
			this.barDockControl3.Size = new System.Drawing.Size(0, 551);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(1024, 49);
			this.barDockControl4.Manager = this.barManager;
			this.barDockControl4.Size = new System.Drawing.Size(0, 551);
			// 
			// confirmButton
			// 
			this.confirmButton.Appearance.FontSizeDelta = 6;
			this.confirmButton.Appearance.Options.UseFont = true;
			this.confirmButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.confirmButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.confirmButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("confirmButton.ImageOptions.SvgImage")));
			this.confirmButton.Location = new System.Drawing.Point(0, 536);
			this.confirmButton.Name = "confirmButton";
			this.confirmButton.Size = new System.Drawing.Size(1024, 64);
			this.confirmButton.TabIndex = 19;
			this.confirmButton.Text = "Vybrat";
			this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
			// 
			// zaznamyToolbar
			// 
			this.zaznamyToolbar.BarName = "Custom 3";
			this.zaznamyToolbar.DockCol = 0;
			this.zaznamyToolbar.DockRow = 1;
			this.zaznamyToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.zaznamyToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editSelectedRecordInWebAppButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveSignedPdfButton)});
			this.zaznamyToolbar.OptionsBar.AllowQuickCustomization = false;
			this.zaznamyToolbar.OptionsBar.DrawBorder = false;
			this.zaznamyToolbar.OptionsBar.DrawDragBorder = false;
			this.zaznamyToolbar.OptionsBar.UseWholeRow = true;
			this.zaznamyToolbar.Text = "Custom 3";
			// 
			// StitkyUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grid);
			this.Controls.Add(this.confirmButton);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl1);
			this.Controls.Add(this.barDockControl2);
			this.Name = "StitkyUC";
			this.Size = new System.Drawing.Size(1024, 600);
			this.Load += new System.EventHandler(this.StitkyUC_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stitekGridModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource stitekGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colPopis;
        private DevExpress.XtraGrid.Columns.GridColumn colPocetZaznamu;
        private DevExpress.XtraGrid.Columns.GridColumn colBarva;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraBars.BarButtonItem editSelectedRecordInWebAppButton;
        private DevExpress.XtraBars.BarButtonItem saveSignedPdfButton;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
    }
}
