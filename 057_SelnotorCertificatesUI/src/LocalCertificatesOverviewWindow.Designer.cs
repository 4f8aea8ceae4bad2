using System.ComponentModel;

namespace Selnotor.Certificates.UI
{
    partial class LocalCertificatesOverviewWindow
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalCertificatesOverviewWindow));
            this.chooseCertificateButton = new DevExpress.XtraEditors.SimpleButton();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.certificateGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssuer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSha1Hash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidUntil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotExpired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContainsPrivateKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrustedAndNotExpired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualified = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutorizacniRazitkoCkait = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloAutorizaceCkait = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.showCertificateDetailsWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.onlyValidCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.expandMasterDetailRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.exportToExcelFileButton = new DevExpress.XtraBars.BarButtonItem();
            this.openWindowsCertificateManagerButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();

            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certificateGridModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // chooseCertificateButton
            // 
            this.chooseCertificateButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.chooseCertificateButton.Appearance.Options.UseFont = true;
            this.tableLayoutPanel.SetColumnSpan(this.chooseCertificateButton, 2);
            this.chooseCertificateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chooseCertificateButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chooseCertificateButton.ImageOptions.Image")));
            this.chooseCertificateButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.chooseCertificateButton.Location = new System.Drawing.Point(3, 399);
            this.chooseCertificateButton.Name = "chooseCertificateButton";
            this.chooseCertificateButton.Size = new System.Drawing.Size(952, 64);
            this.chooseCertificateButton.TabIndex = 1;
            this.chooseCertificateButton.Text = "Vybrat";
            this.chooseCertificateButton.Click += new System.EventHandler(this.chooseCertificateButton_Click);
            // 
            // grid
            // 
            this.grid.DataSource = this.certificateGridModelBindingSource;
            this.tableLayoutPanel.SetColumnSpan(this.grid, 2);
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(3, 3);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(952, 390);
            this.grid.TabIndex = 3;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // certificateGridModelBindingSource
            // 
            this.certificateGridModelBindingSource.DataSource = typeof(Selnotor.Certificates.UI.Models.CertificateGridModel);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubject, this.colIssuer, this.colSha1Hash, this.colValidFrom, this.colValidUntil, this.colNotExpired, this.colContainsPrivateKey, this.colTrustedAndNotExpired, this.colQualified, this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice, this.colAutorizacniRazitkoCkait, this.colCisloAutorizaceCkait });
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsEditForm.PopupEditFormWidth = 100;
            this.gridView.OptionsPrint.ExpandAllDetails = true;
            this.gridView.OptionsPrint.PrintDetails = true;
            this.gridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 40;
            // 
            // colSubject
            // 
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 0;
            // 
            // colIssuer
            // 
            this.colIssuer.FieldName = "Issuer";
            this.colIssuer.Name = "colIssuer";
            this.colIssuer.Visible = true;
            this.colIssuer.VisibleIndex = 1;
            // 
            // colSha1Hash
            // 
            this.colSha1Hash.FieldName = "Sha1Hash";
            this.colSha1Hash.Name = "colSha1Hash";
            this.colSha1Hash.Visible = true;
            this.colSha1Hash.VisibleIndex = 2;
            // 
            // colValidFrom
            // 
            this.colValidFrom.FieldName = "ValidFrom";
            this.colValidFrom.Name = "colValidFrom";
            this.colValidFrom.Visible = true;
            this.colValidFrom.VisibleIndex = 3;
            // 
            // colValidUntil
            // 
            this.colValidUntil.FieldName = "ValidUntil";
            this.colValidUntil.Name = "colValidUntil";
            this.colValidUntil.Visible = true;
            this.colValidUntil.VisibleIndex = 4;
            // 
            // colNotExpired
            // 
            this.colNotExpired.FieldName = "NotExpired";
            this.colNotExpired.Name = "colNotExpired";
            this.colNotExpired.Visible = true;
            this.colNotExpired.VisibleIndex = 5;
            // 
            // colContainsPrivateKey
            // 
            this.colContainsPrivateKey.FieldName = "ContainsPrivateKey";
            this.colContainsPrivateKey.Name = "colContainsPrivateKey";
            this.colContainsPrivateKey.Visible = true;
            this.colContainsPrivateKey.VisibleIndex = 6;
            // 
            // colTrustedAndNotExpired
            // 
            this.colTrustedAndNotExpired.FieldName = "TrustedAndNotExpired";
            this.colTrustedAndNotExpired.Name = "colTrustedAndNotExpired";
            this.colTrustedAndNotExpired.Visible = true;
            this.colTrustedAndNotExpired.VisibleIndex = 7;
            // 
            // colQualified
            // 
            this.colQualified.FieldName = "Qualified";
            this.colQualified.Name = "colQualified";
            this.colQualified.Visible = true;
            this.colQualified.VisibleIndex = 8;
            // 
            // colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice
            // 
            this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice.FieldName = "QualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice";
            this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice.Name = "colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice";
            this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice.Visible = true;
            this.colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice.VisibleIndex = 9;
            // 
            // colAutorizacniRazitkoCkait
            // 
            this.colAutorizacniRazitkoCkait.FieldName = "AutorizacniRazitkoCkait";
            this.colAutorizacniRazitkoCkait.Name = "colAutorizacniRazitkoCkait";
            this.colAutorizacniRazitkoCkait.Visible = true;
            this.colAutorizacniRazitkoCkait.VisibleIndex = 10;
            // 
            // colCisloAutorizaceCkait
            // 
            this.colCisloAutorizaceCkait.FieldName = "CisloAutorizaceCkait";
            this.colCisloAutorizaceCkait.Name = "colCisloAutorizaceCkait";
            this.colCisloAutorizaceCkait.Visible = true;
            this.colCisloAutorizaceCkait.VisibleIndex = 11;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.grid, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.chooseCertificateButton, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 44);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(958, 466);
            this.tableLayoutPanel.TabIndex = 5;
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.toolbar });
            this.barManager.DockControls.Add(barDockControlTop);
            this.barManager.DockControls.Add(barDockControlBottom);
            this.barManager.DockControls.Add(barDockControlLeft);
            this.barManager.DockControls.Add(barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.onlyValidCheckBox, this.expandMasterDetailRowsCheckBox, this.exportToExcelFileButton, this.reloadButton, this.showCertificateDetailsWindowButton, this.openWindowsCertificateManagerButton });
            this.barManager.MainMenu = this.toolbar;
            this.barManager.MaxItemId = 8;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Main menu";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton), new DevExpress.XtraBars.LinkPersistInfo(this.showCertificateDetailsWindowButton), new DevExpress.XtraBars.LinkPersistInfo(this.onlyValidCheckBox), new DevExpress.XtraBars.LinkPersistInfo(this.expandMasterDetailRowsCheckBox), new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelFileButton), new DevExpress.XtraBars.LinkPersistInfo(this.openWindowsCertificateManagerButton) });
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.MultiLine = true;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Main menu";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Id = 5;
            this.reloadButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reloadButton.ImageOptions.Image")));
            this.reloadButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reloadButton.ImageOptions.LargeImage")));
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // showCertificateDetailsWindowButton
            // 
            this.showCertificateDetailsWindowButton.Caption = "Zobrazit informační okno";
            this.showCertificateDetailsWindowButton.Id = 6;
            this.showCertificateDetailsWindowButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showCertificateDetailsWindowButton.ImageOptions.Image")));
            this.showCertificateDetailsWindowButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("showCertificateDetailsWindowButton.ImageOptions.LargeImage")));
            this.showCertificateDetailsWindowButton.Name = "showCertificateDetailsWindowButton";
            this.showCertificateDetailsWindowButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.showCertificateDetailsWindowButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showCertificateDetailsWindowButton_ItemClick);
            // 
            // onlyValidCheckBox
            // 
            this.onlyValidCheckBox.BindableChecked = true;
            this.onlyValidCheckBox.Caption = "Pouze platné kvalifikované";
            this.onlyValidCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.onlyValidCheckBox.Checked = true;
            this.onlyValidCheckBox.Hint = "Zobrazí pouze certifikáty relevantní pro používání pro elektronické podepisování d" +
                "okumentů v systému";
            this.onlyValidCheckBox.Id = 0;
            this.onlyValidCheckBox.Name = "onlyValidCheckBox";
            this.onlyValidCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.onlyValidCheckBox_CheckedChanged);
            // 
            // expandMasterDetailRowsCheckBox
            // 
            this.expandMasterDetailRowsCheckBox.Caption = "Rozbalit všechny řádky";
            this.expandMasterDetailRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.expandMasterDetailRowsCheckBox.Id = 3;
            this.expandMasterDetailRowsCheckBox.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("expandMasterDetailRowsCheckBox.ImageOptions.Image")));
            this.expandMasterDetailRowsCheckBox.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("expandMasterDetailRowsCheckBox.ImageOptions.LargeImage")));
            this.expandMasterDetailRowsCheckBox.Name = "expandMasterDetailRowsCheckBox";
            this.expandMasterDetailRowsCheckBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.expandMasterDetailRowsCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.expandMasterDetailRowsCheckBox_CheckedChanged);
            // 
            // exportToExcelFileButton
            // 
            this.exportToExcelFileButton.Caption = "Export přehledu do Excelu";
            this.exportToExcelFileButton.Id = 4;
            this.exportToExcelFileButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportToExcelFileButton.ImageOptions.Image")));
            this.exportToExcelFileButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("exportToExcelFileButton.ImageOptions.LargeImage")));
            this.exportToExcelFileButton.Name = "exportToExcelFileButton";
            this.exportToExcelFileButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportToExcelFileButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelFileButton_ItemClick);
            // 
            // openWindowsCertificateManagerButton
            // 
            this.openWindowsCertificateManagerButton.Caption = "Otevřít správu certifikátů Windows";
            this.openWindowsCertificateManagerButton.Id = 7;
            this.openWindowsCertificateManagerButton.Name = "openWindowsCertificateManagerButton";
            this.openWindowsCertificateManagerButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.openWindowsCertificateManagerButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openWindowsCertificateManagerButton_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = this.barManager;
            barDockControlTop.Size = new System.Drawing.Size(958, 44);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 510);
            barDockControlBottom.Manager = this.barManager;
            barDockControlBottom.Size = new System.Drawing.Size(958, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 44);
            barDockControlLeft.Manager = this.barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(958, 44);
            barDockControlRight.Manager = this.barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // LocalCertificatesOverviewWindow
            // 
            this.AcceptButton = this.chooseCertificateButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(958, 510);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Name = "LocalCertificatesOverviewWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Certifikáty v počítači (osobní)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ChooseCertificateWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certificateGridModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton chooseCertificateButton;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colIssuer;
        private DevExpress.XtraGrid.Columns.GridColumn colSha1Hash;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colValidUntil;
        private DevExpress.XtraGrid.Columns.GridColumn colNotExpired;
        private DevExpress.XtraGrid.Columns.GridColumn colContainsPrivateKey;
        private DevExpress.XtraGrid.Columns.GridColumn colTrustedAndNotExpired;
        private DevExpress.XtraGrid.Columns.GridColumn colQualified;
        private DevExpress.XtraGrid.Columns.GridColumn colQualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice;
        private DevExpress.XtraGrid.Columns.GridColumn colAutorizacniRazitkoCkait;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloAutorizaceCkait;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarCheckItem onlyValidCheckBox;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem expandMasterDetailRowsCheckBox;
        private DevExpress.XtraBars.BarButtonItem exportToExcelFileButton;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem showCertificateDetailsWindowButton;
        private System.Windows.Forms.BindingSource certificateGridModelBindingSource;
        private DevExpress.XtraBars.BarButtonItem openWindowsCertificateManagerButton;
    }
}
