namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob
{
    partial class OpravneniUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpravneniUC));
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            addButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            deleteButton = new DevExpress.XtraBars.BarButtonItem();
            saveDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            editDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelOnlySelectedRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
            statusBar = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colCislo = new DevExpress.XtraGrid.Columns.GridColumn();
            colOboryStr = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colStupenNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colDodatecneUdajeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlatnostOd = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlatnostDo = new DevExpress.XtraGrid.Columns.GridColumn();
            colUkoncenaDobaPlatnosti = new DevExpress.XtraGrid.Columns.GridColumn();
            colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
            grid = new DevExpress.XtraGrid.GridControl();
            opravneniGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opravneniGridModelBindingSource).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar, statusBar });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { addButton, editButton, deleteButton, reloadButton, saveDocumentButton, editDocumentButton, exportToExcelButton, exportToExcelOnlySelectedRowsCheckBox });
            barManager.MaxItemId = 14;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            barManager.StatusBar = statusBar;
            // 
            // toolbar
            // 
            toolbar.BarName = "Tools";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(addButton), new DevExpress.XtraBars.LinkPersistInfo(editButton), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(saveDocumentButton), new DevExpress.XtraBars.LinkPersistInfo(editDocumentButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelOnlySelectedRowsCheckBox) });
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DrawBorder = false;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.MultiLine = true;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Tools";
            // 
            // reloadButton
            // 
            reloadButton.Caption = "Aktualizovat";
            reloadButton.Id = 8;
            reloadButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("reloadButton.ImageOptions.SvgImage");
            reloadButton.Name = "reloadButton";
            reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            reloadButton.ItemClick += reloadButton_ItemClickAsync;
            // 
            // addButton
            // 
            addButton.Caption = "Přidat oprávnění";
            addButton.Id = 1;
            addButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("addButton.ImageOptions.SvgImage");
            addButton.Name = "addButton";
            addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            addButton.ItemClick += addButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 2;
            editButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editButton.ImageOptions.SvgImage");
            editButton.Name = "editButton";
            editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            editButton.ItemClick += editButton_ItemClick;
            // 
            // deleteButton
            // 
            deleteButton.Caption = "Odstranit";
            deleteButton.Id = 5;
            deleteButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("deleteButton.ImageOptions.SvgImage");
            deleteButton.Name = "deleteButton";
            deleteButton.ItemClick += deleteButton_ItemClick;
            // 
            // saveDocumentButton
            // 
            saveDocumentButton.Caption = "Uložit dokument oprávnění";
            saveDocumentButton.Id = 9;
            saveDocumentButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("saveDocumentButton.ImageOptions.SvgImage");
            saveDocumentButton.Name = "saveDocumentButton";
            saveDocumentButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            saveDocumentButton.ItemClick += saveDocumentButton_ItemClick;
            // 
            // editDocumentButton
            // 
            editDocumentButton.Caption = "Změnit dokument oprávnění";
            editDocumentButton.Id = 10;
            editDocumentButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editDocumentButton.ImageOptions.SvgImage");
            editDocumentButton.Name = "editDocumentButton";
            editDocumentButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            editDocumentButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            editDocumentButton.ItemClick += editDocumentButton_ItemClick;
            // 
            // exportToExcelButton
            // 
            exportToExcelButton.Caption = "Export do Excelu";
            exportToExcelButton.Id = 11;
            exportToExcelButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportToExcelButton.ImageOptions.SvgImage");
            exportToExcelButton.Name = "exportToExcelButton";
            exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            exportToExcelButton.ItemClick += exportToExcelButton_ItemClick;
            // 
            // exportToExcelOnlySelectedRowsCheckBox
            // 
            exportToExcelOnlySelectedRowsCheckBox.Caption = "Exportovat pouze označené";
            exportToExcelOnlySelectedRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            exportToExcelOnlySelectedRowsCheckBox.Id = 13;
            exportToExcelOnlySelectedRowsCheckBox.Name = "exportToExcelOnlySelectedRowsCheckBox";
            exportToExcelOnlySelectedRowsCheckBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            exportToExcelOnlySelectedRowsCheckBox.CheckedChanged += exportToExcelOnlySelectedRowsCheckBox_CheckedChanged;
            // 
            // statusBar
            // 
            statusBar.BarName = "Custom 3";
            statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            statusBar.DockCol = 0;
            statusBar.DockRow = 0;
            statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            statusBar.OptionsBar.AllowQuickCustomization = false;
            statusBar.OptionsBar.DrawDragBorder = false;
            statusBar.OptionsBar.UseWholeRow = true;
            statusBar.Text = "Custom 3";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(800, 44);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 460);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(800, 20);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 44);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 416);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 44);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 416);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colUser, colEmail, colFirma, colTypNazev, colCislo, colOboryStr, colStupenNazev, colDodatecneUdajeStr, colPlatnostOd, colPlatnostDo, colUkoncenaDobaPlatnosti, colVytvoreno });
            gridView.GridControl = grid;
            gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Zadejte hledaný text";
            gridView.OptionsPrint.ExpandAllGroups = false;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.OptionsColumn.FixedWidth = true;
            colID.Visible = true;
            colID.VisibleIndex = 0;
            colID.Width = 60;
            // 
            // colUser
            // 
            colUser.FieldName = "UserName";
            colUser.Name = "colUser";
            colUser.Visible = true;
            colUser.VisibleIndex = 1;
            colUser.Width = 61;
            // 
            // colEmail
            // 
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.Visible = true;
            colEmail.VisibleIndex = 3;
            colEmail.Width = 61;
            // 
            // colFirma
            // 
            colFirma.FieldName = "Firma";
            colFirma.Name = "colFirma";
            colFirma.Visible = true;
            colFirma.VisibleIndex = 2;
            colFirma.Width = 61;
            // 
            // colTypNazev
            // 
            colTypNazev.FieldName = "TypNazev";
            colTypNazev.Name = "colTypNazev";
            colTypNazev.OptionsColumn.ReadOnly = true;
            colTypNazev.Visible = true;
            colTypNazev.VisibleIndex = 4;
            colTypNazev.Width = 61;
            // 
            // colCislo
            // 
            colCislo.FieldName = "Cislo";
            colCislo.Name = "colCislo";
            colCislo.Visible = true;
            colCislo.VisibleIndex = 5;
            colCislo.Width = 61;
            // 
            // colOboryStr
            // 
            colOboryStr.AppearanceCell.Options.UseTextOptions = true;
            colOboryStr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colOboryStr.ColumnEdit = repositoryItemMemoEdit1;
            colOboryStr.FieldName = "OboryStr";
            colOboryStr.Name = "colOboryStr";
            colOboryStr.OptionsColumn.ReadOnly = true;
            colOboryStr.Visible = true;
            colOboryStr.VisibleIndex = 6;
            colOboryStr.Width = 61;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colStupenNazev
            // 
            colStupenNazev.FieldName = "StupenNazev";
            colStupenNazev.Name = "colStupenNazev";
            colStupenNazev.OptionsColumn.ReadOnly = true;
            colStupenNazev.Visible = true;
            colStupenNazev.VisibleIndex = 7;
            colStupenNazev.Width = 61;
            // 
            // colDodatecneUdajeStr
            // 
            colDodatecneUdajeStr.FieldName = "DodatecneUdajeStr";
            colDodatecneUdajeStr.Name = "colDodatecneUdajeStr";
            colDodatecneUdajeStr.OptionsColumn.ReadOnly = true;
            colDodatecneUdajeStr.Visible = true;
            colDodatecneUdajeStr.VisibleIndex = 8;
            colDodatecneUdajeStr.Width = 61;
            // 
            // colPlatnostOd
            // 
            colPlatnostOd.FieldName = "PlatnostOd";
            colPlatnostOd.Name = "colPlatnostOd";
            colPlatnostOd.Visible = true;
            colPlatnostOd.VisibleIndex = 9;
            colPlatnostOd.Width = 61;
            // 
            // colPlatnostDo
            // 
            colPlatnostDo.FieldName = "PlatnostDo";
            colPlatnostDo.Name = "colPlatnostDo";
            colPlatnostDo.Visible = true;
            colPlatnostDo.VisibleIndex = 10;
            colPlatnostDo.Width = 61;
            // 
            // colUkoncenaDobaPlatnosti
            // 
            colUkoncenaDobaPlatnosti.FieldName = "UkoncenaDobaPlatnosti";
            colUkoncenaDobaPlatnosti.Name = "colUkoncenaDobaPlatnosti";
            colUkoncenaDobaPlatnosti.OptionsColumn.ReadOnly = true;
            colUkoncenaDobaPlatnosti.Visible = true;
            colUkoncenaDobaPlatnosti.VisibleIndex = 11;
            colUkoncenaDobaPlatnosti.Width = 61;
            // 
            // colVytvoreno
            // 
            colVytvoreno.FieldName = "Vytvoreno";
            colVytvoreno.Name = "colVytvoreno";
            colVytvoreno.Visible = true;
            colVytvoreno.VisibleIndex = 12;
            colVytvoreno.Width = 67;
            // 
            // grid
            // 
            grid.DataSource = opravneniGridModelBindingSource;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(0, 44);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            grid.Size = new System.Drawing.Size(800, 416);
            grid.TabIndex = 0;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // opravneniGridModelBindingSource
            // 
            opravneniGridModelBindingSource.DataSource = typeof(Models.OpravneniGridModel);
            // 
            // OpravneniUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "OpravneniUC";
            Size = new System.Drawing.Size(800, 480);
            Load += OpravneniUC_Load;
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)opravneniGridModelBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource opravneniGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colCislo;
        private DevExpress.XtraGrid.Columns.GridColumn colOboryStr;
        private DevExpress.XtraGrid.Columns.GridColumn colStupenNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colDodatecneUdajeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostOd;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostDo;
        private DevExpress.XtraGrid.Columns.GridColumn colUkoncenaDobaPlatnosti;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem saveDocumentButton;
        private DevExpress.XtraBars.BarButtonItem editDocumentButton;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarCheckItem exportToExcelOnlySelectedRowsCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraBars.Bar statusBar;
    }
}
