namespace IXNEDEX.Podepisovac.GUI.Windows
{
    partial class DocumentSignaturesOverviewWindow
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl grid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem filenameLabel;
        private DevExpress.XtraBars.BarButtonItem openFileButton;
        private System.Windows.Forms.BindingSource documentSignatureGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSignerName;
        private DevExpress.XtraGrid.Columns.GridColumn colSigningTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colReason;
        private DevExpress.XtraGrid.Columns.GridColumn colContactInfo;
        private DevExpress.XtraBars.BarButtonItem addSignatureButton;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem signaturesCountLabel;
        private DevExpress.XtraBars.BarButtonItem saveDocumentButton;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentSignaturesOverviewWindow));
            grid = new DevExpress.XtraGrid.GridControl();
            documentSignatureGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSignerName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSigningTime = new DevExpress.XtraGrid.Columns.GridColumn();
            colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            colReason = new DevExpress.XtraGrid.Columns.GridColumn();
            colContactInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            openFileButton = new DevExpress.XtraBars.BarButtonItem();
            addSignatureButton = new DevExpress.XtraBars.BarButtonItem();
            saveDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            statusBar = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            filenameLabel = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            signaturesCountLabel = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentSignatureGridModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            tableLayoutPanel.SetColumnSpan(grid, 2);
            grid.DataSource = documentSignatureGridModelBindingSource;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(3, 3);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.Size = new System.Drawing.Size(952, 442);
            grid.TabIndex = 3;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // documentSignatureGridModelBindingSource
            // 
            documentSignatureGridModelBindingSource.DataSource = typeof(Models.Signatures.DocumentSignatureGridModel);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSignerName, colSigningTime, colLocation, colReason, colContactInfo });
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsEditForm.PopupEditFormWidth = 533;
            gridView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowHeight = 40;
            // 
            // colSignerName
            // 
            colSignerName.FieldName = "SignerName";
            colSignerName.Name = "colSignerName";
            colSignerName.Visible = true;
            colSignerName.VisibleIndex = 0;
            // 
            // colSigningTime
            // 
            colSigningTime.FieldName = "SigningTime";
            colSigningTime.Name = "colSigningTime";
            colSigningTime.Visible = true;
            colSigningTime.VisibleIndex = 1;
            // 
            // colLocation
            // 
            colLocation.FieldName = "Location";
            colLocation.Name = "colLocation";
            colLocation.Visible = true;
            colLocation.VisibleIndex = 2;
            // 
            // colReason
            // 
            colReason.FieldName = "Reason";
            colReason.Name = "colReason";
            colReason.Visible = true;
            colReason.VisibleIndex = 3;
            // 
            // colContactInfo
            // 
            colContactInfo.FieldName = "ContactInfo";
            colContactInfo.Name = "colContactInfo";
            colContactInfo.Visible = true;
            colContactInfo.VisibleIndex = 4;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.Controls.Add(grid, 0, 0);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 33);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 2;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel.Size = new System.Drawing.Size(958, 448);
            tableLayoutPanel.TabIndex = 6;
            // 
            // barManager
            // 
            barManager.AllowCustomization = false;
            barManager.AllowQuickCustomization = false;
            barManager.AllowShowToolbarsPopup = false;
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar, statusBar });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1, filenameLabel, openFileButton, addSignatureButton, barStaticItem2, signaturesCountLabel, saveDocumentButton });
            barManager.MainMenu = toolbar;
            barManager.MaxItemId = 16;
            barManager.StatusBar = statusBar;
            // 
            // toolbar
            // 
            toolbar.BarName = "Main menu";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(openFileButton), new DevExpress.XtraBars.LinkPersistInfo(addSignatureButton), new DevExpress.XtraBars.LinkPersistInfo(saveDocumentButton) });
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.MultiLine = true;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Main menu";
            // 
            // openFileButton
            // 
            openFileButton.Caption = "Vybrat dokument";
            openFileButton.Id = 10;
            openFileButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("openFileButton.ImageOptions.Image");
            openFileButton.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("openFileButton.ImageOptions.LargeImage");
            openFileButton.Name = "openFileButton";
            openFileButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            openFileButton.ItemClick += openFileButton_ItemClick;
            // 
            // addSignatureButton
            // 
            addSignatureButton.ActAsDropDown = true;
            addSignatureButton.Caption = "Přidat podpis";
            addSignatureButton.Id = 11;
            addSignatureButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("addSignatureButton.ImageOptions.Image");
            addSignatureButton.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("addSignatureButton.ImageOptions.LargeImage");
            addSignatureButton.Name = "addSignatureButton";
            addSignatureButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            addSignatureButton.ItemClick += addSignatureButton_ItemClick;
            // 
            // saveDocumentButton
            // 
            saveDocumentButton.Caption = "Uložit dokument";
            saveDocumentButton.Id = 15;
            saveDocumentButton.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("saveDocumentButton.ImageOptions.Image");
            saveDocumentButton.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("saveDocumentButton.ImageOptions.LargeImage");
            saveDocumentButton.Name = "saveDocumentButton";
            saveDocumentButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            saveDocumentButton.ItemClick += saveDocumentButton_ItemClick;
            // 
            // statusBar
            // 
            statusBar.BarName = "Custom 3";
            statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            statusBar.DockCol = 0;
            statusBar.DockRow = 0;
            statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(filenameLabel), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem2, true), new DevExpress.XtraBars.LinkPersistInfo(signaturesCountLabel) });
            statusBar.OptionsBar.AllowQuickCustomization = false;
            statusBar.OptionsBar.DrawDragBorder = false;
            statusBar.OptionsBar.UseWholeRow = true;
            statusBar.Text = "Custom 3";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            barStaticItem1.Caption = "Dokument:";
            barStaticItem1.Id = 7;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // filenameLabel
            // 
            filenameLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            filenameLabel.Caption = "filename.pdf";
            filenameLabel.Id = 8;
            filenameLabel.Name = "filenameLabel";
            // 
            // barStaticItem2
            // 
            barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            barStaticItem2.Caption = "Počet podpisů:";
            barStaticItem2.Id = 12;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // signaturesCountLabel
            // 
            signaturesCountLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            signaturesCountLabel.Caption = "n";
            signaturesCountLabel.Id = 13;
            signaturesCountLabel.Name = "signaturesCountLabel";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(958, 33);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 481);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(958, 29);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 448);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(958, 33);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 448);
            // 
            // DocumentSignaturesOverviewWindow
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(958, 510);
            Controls.Add(tableLayoutPanel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DocumentSignaturesOverviewWindow";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Přehled podpisů dokumentu";
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentSignatureGridModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
