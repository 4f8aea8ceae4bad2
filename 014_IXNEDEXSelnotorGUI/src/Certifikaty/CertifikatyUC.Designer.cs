namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    partial class CertifikatyUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertifikatyUC));
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.editSignatureImageButton = new DevExpress.XtraBars.BarButtonItem();
            this.showSignedCertificateInfoPagePdfButton = new DevExpress.XtraBars.BarButtonItem();
            this.signCertificateInfoPagePdfButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveSelectedItemImageButton = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colSha1Hash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVystavitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVystavenoPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnostOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnostDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZbyvajiciDnyPlatnosti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOboryString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloOpravneni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZbyvajiciKvalifikovanaCasovaRazitka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUkoncenaPlatnost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.certifikatGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chooseCertificateButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatGridModelBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 48);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 532);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addButton,
            this.editSignatureImageButton,
            this.deleteButton,
            this.reloadButton,
            this.signCertificateInfoPagePdfButton,
            this.showSignedCertificateInfoPagePdfButton,
            this.saveSelectedItemImageButton});
            this.barManager.MaxItemId = 18;
            this.barManager.StatusBar = this.statusBar;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSignatureImageButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.showSignedCertificateInfoPagePdfButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.signCertificateInfoPagePdfButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveSelectedItemImageButton)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawBorder = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.MultiLine = true;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 3";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Id = 14;
            this.reloadButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reloadButton.ImageOptions.SvgImage")));
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = "Přidat nový";
            this.addButton.Id = 8;
            this.addButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addButton.ImageOptions.SvgImage")));
            this.addButton.Name = "addButton";
            this.addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Smazat";
            this.deleteButton.Id = 10;
            this.deleteButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteButton.ImageOptions.SvgImage")));
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // editSignatureImageButton
            // 
            this.editSignatureImageButton.Caption = "Změnit obrázek podpisu";
            this.editSignatureImageButton.Id = 9;
            this.editSignatureImageButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editSignatureImageButton.ImageOptions.SvgImage")));
            this.editSignatureImageButton.Name = "editSignatureImageButton";
            this.editSignatureImageButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.editSignatureImageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editSignatureImageButton_ItemClick);
            // 
            // showSignedCertificateInfoPagePdfButton
            // 
            this.showSignedCertificateInfoPagePdfButton.Caption = "Zobrazit podepsanou stránku s informacemi o certifikátu";
            this.showSignedCertificateInfoPagePdfButton.Id = 16;
            this.showSignedCertificateInfoPagePdfButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("showSignedCertificateInfoPagePdfButton.ImageOptions.SvgImage")));
            this.showSignedCertificateInfoPagePdfButton.Name = "showSignedCertificateInfoPagePdfButton";
            this.showSignedCertificateInfoPagePdfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.showSignedCertificateInfoPagePdfButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showSignedCertificateInfoPagePdfButton_ItemClick);
            // 
            // signCertificateInfoPagePdfButton
            // 
            this.signCertificateInfoPagePdfButton.Caption = "Znovu podepsat stránku s informacemi o certifikátu";
            this.signCertificateInfoPagePdfButton.Id = 15;
            this.signCertificateInfoPagePdfButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("signCertificateInfoPagePdfButton.ImageOptions.SvgImage")));
            this.signCertificateInfoPagePdfButton.Name = "signCertificateInfoPagePdfButton";
            this.signCertificateInfoPagePdfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.signCertificateInfoPagePdfButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.signCertificateInfoPageButton_ItemClick);
            // 
            // saveSelectedItemImageButton
            // 
            this.saveSelectedItemImageButton.Caption = "Uložit obrázek podpisu";
            this.saveSelectedItemImageButton.Id = 17;
            this.saveSelectedItemImageButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveSelectedItemImageButton.ImageOptions.SvgImage")));
            this.saveSelectedItemImageButton.Name = "saveSelectedItemImageButton";
            this.saveSelectedItemImageButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.saveSelectedItemImageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveSelectedItemImageButton_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Custom 3";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Custom 3";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 532);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colTypNazev,
            this.colSha1Hash,
            this.colVystavitel,
            this.colVystavenoPro,
            this.colPlatnostOd,
            this.colPlatnostDo,
            this.colZbyvajiciDnyPlatnosti,
            this.colDisplayedImage,
            this.colOboryString,
            this.colCisloOpravneni,
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek,
            this.colZbyvajiciKvalifikovanaCasovaRazitka,
            this.colUkoncenaPlatnost});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell2);
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colTypNazev
            // 
            this.colTypNazev.AppearanceCell.Options.UseTextOptions = true;
            this.colTypNazev.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTypNazev.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTypNazev.FieldName = "TypNazev";
            this.colTypNazev.Name = "colTypNazev";
            this.colTypNazev.OptionsColumn.ReadOnly = true;
            this.colTypNazev.Visible = true;
            this.colTypNazev.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colSha1Hash
            // 
            this.colSha1Hash.AppearanceCell.Options.UseTextOptions = true;
            this.colSha1Hash.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSha1Hash.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSha1Hash.FieldName = "Sha1Hash";
            this.colSha1Hash.Name = "colSha1Hash";
            this.colSha1Hash.Visible = true;
            this.colSha1Hash.VisibleIndex = 2;
            // 
            // colVystavitel
            // 
            this.colVystavitel.FieldName = "Vystavitel";
            this.colVystavitel.Name = "colVystavitel";
            this.colVystavitel.Visible = true;
            this.colVystavitel.VisibleIndex = 3;
            // 
            // colVystavenoPro
            // 
            this.colVystavenoPro.FieldName = "VystavenoPro";
            this.colVystavenoPro.Name = "colVystavenoPro";
            this.colVystavenoPro.Visible = true;
            this.colVystavenoPro.VisibleIndex = 4;
            // 
            // colPlatnostOd
            // 
            this.colPlatnostOd.FieldName = "PlatnostOd";
            this.colPlatnostOd.Name = "colPlatnostOd";
            this.colPlatnostOd.Visible = true;
            this.colPlatnostOd.VisibleIndex = 5;
            // 
            // colPlatnostDo
            // 
            this.colPlatnostDo.FieldName = "PlatnostDo";
            this.colPlatnostDo.Name = "colPlatnostDo";
            this.colPlatnostDo.Visible = true;
            this.colPlatnostDo.VisibleIndex = 6;
            // 
            // colZbyvajiciDnyPlatnosti
            // 
            this.colZbyvajiciDnyPlatnosti.FieldName = "ZbyvajiciDnyPlatnosti";
            this.colZbyvajiciDnyPlatnosti.Name = "colZbyvajiciDnyPlatnosti";
            this.colZbyvajiciDnyPlatnosti.OptionsColumn.ReadOnly = true;
            this.colZbyvajiciDnyPlatnosti.Visible = true;
            this.colZbyvajiciDnyPlatnosti.VisibleIndex = 7;
            // 
            // colDisplayedImage
            // 
            this.colDisplayedImage.FieldName = "DisplayedImage";
            this.colDisplayedImage.Name = "colDisplayedImage";
            this.colDisplayedImage.OptionsColumn.ReadOnly = true;
            this.colDisplayedImage.Visible = true;
            this.colDisplayedImage.VisibleIndex = 8;
            // 
            // colOboryString
            // 
            this.colOboryString.AppearanceCell.Options.UseTextOptions = true;
            this.colOboryString.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOboryString.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOboryString.FieldName = "OboryString";
            this.colOboryString.Name = "colOboryString";
            this.colOboryString.OptionsColumn.ReadOnly = true;
            this.colOboryString.Visible = true;
            this.colOboryString.VisibleIndex = 9;
            // 
            // colCisloOpravneni
            // 
            this.colCisloOpravneni.FieldName = "CisloOpravneni";
            this.colCisloOpravneni.Name = "colCisloOpravneni";
            this.colCisloOpravneni.OptionsColumn.ReadOnly = true;
            this.colCisloOpravneni.Visible = true;
            this.colCisloOpravneni.VisibleIndex = 10;
            // 
            // colPrirazenZdrojKvalifikovanychCasovychRazitek
            // 
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.FieldName = "PrirazenZdrojKvalifikovanychCasovychRazitek";
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.Name = "colPrirazenZdrojKvalifikovanychCasovychRazitek";
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.Visible = true;
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.VisibleIndex = 11;
            // 
            // colZbyvajiciKvalifikovanaCasovaRazitka
            // 
            this.colZbyvajiciKvalifikovanaCasovaRazitka.FieldName = "ZbyvajiciKvalifikovanaCasovaRazitka";
            this.colZbyvajiciKvalifikovanaCasovaRazitka.Name = "colZbyvajiciKvalifikovanaCasovaRazitka";
            this.colZbyvajiciKvalifikovanaCasovaRazitka.Visible = true;
            this.colZbyvajiciKvalifikovanaCasovaRazitka.VisibleIndex = 12;
            // 
            // colUkoncenaPlatnost
            // 
            this.colUkoncenaPlatnost.FieldName = "UkoncenaPlatnost";
            this.colUkoncenaPlatnost.Name = "colUkoncenaPlatnost";
            this.colUkoncenaPlatnost.Visible = true;
            this.colUkoncenaPlatnost.VisibleIndex = 13;
            // 
            // grid
            // 
            this.grid.DataSource = this.certifikatGridModelBindingSource;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(3, 3);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grid.Size = new System.Drawing.Size(1018, 456);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // certifikatGridModelBindingSource
            // 
            this.certifikatGridModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Certifikaty.Models.CertifikatGridModel);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chooseCertificateButton, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 48);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1024, 532);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // chooseCertificateButton
            // 
            this.chooseCertificateButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.chooseCertificateButton.Appearance.Options.UseFont = true;
            this.chooseCertificateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chooseCertificateButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.chooseCertificateButton.ImageOptions.ImageToTextIndent = 5;
            this.chooseCertificateButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chooseCertificateButton.ImageOptions.SvgImage")));
            this.chooseCertificateButton.Location = new System.Drawing.Point(3, 465);
            this.chooseCertificateButton.Name = "chooseCertificateButton";
            this.chooseCertificateButton.Size = new System.Drawing.Size(1018, 64);
            this.chooseCertificateButton.TabIndex = 5;
            this.chooseCertificateButton.Text = "Vybrat";
            this.chooseCertificateButton.Click += new System.EventHandler(this.chooseCertificateButton_Click);
            // 
            // CertifikatyUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CertifikatyUC";
            this.Size = new System.Drawing.Size(1024, 600);
            this.Load += new System.EventHandler(this.CertifikatyUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatGridModelBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editSignatureImageButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private System.Windows.Forms.BindingSource certifikatGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colSha1Hash;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavitel;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavenoPro;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostOd;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostDo;
        private DevExpress.XtraGrid.Columns.GridColumn colZbyvajiciDnyPlatnosti;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedImage;
        private DevExpress.XtraGrid.Columns.GridColumn colOboryString;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloOpravneni;
        private DevExpress.XtraGrid.Columns.GridColumn colPrirazenZdrojKvalifikovanychCasovychRazitek;
        private DevExpress.XtraGrid.Columns.GridColumn colZbyvajiciKvalifikovanaCasovaRazitka;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton chooseCertificateButton;
        private DevExpress.XtraBars.BarButtonItem signCertificateInfoPagePdfButton;
        private DevExpress.XtraBars.BarButtonItem showSignedCertificateInfoPagePdfButton;
        private DevExpress.XtraGrid.Columns.GridColumn colUkoncenaPlatnost;
        private DevExpress.XtraBars.BarButtonItem saveSelectedItemImageButton;
        private DevExpress.XtraBars.Bar statusBar;
    }
}
