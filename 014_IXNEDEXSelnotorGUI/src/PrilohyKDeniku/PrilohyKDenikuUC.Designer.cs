namespace IXNEDEX.Selnotor.GUI.PrilohyKDeniku
{
    partial class PrilohyKDenikuUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.detailPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nazevLabel = new DevExpress.XtraEditors.LabelControl();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.popisLabel = new DevExpress.XtraEditors.LabelControl();
            this.popisMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.typLabel = new DevExpress.XtraEditors.LabelControl();
            this.typLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.souborLabel = new DevExpress.XtraEditors.LabelControl();
            this.souborTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.stavbaLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.stavbaRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.stavebniDenikLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.stavebniDenikRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.openButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            // 
            // detailPanel
            // 
            this.detailPanel.ColumnCount = 3;
            this.detailPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.detailPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.detailPanel.Controls.Add(this.nazevLabel, 0, 0);
            this.detailPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.detailPanel.Controls.Add(this.popisLabel, 0, 1);
            this.detailPanel.Controls.Add(this.popisMemoEdit, 1, 1);
            this.detailPanel.Controls.Add(this.typLabel, 0, 2);
            this.detailPanel.Controls.Add(this.typLookUpEdit, 1, 2);
            this.detailPanel.Controls.Add(this.souborLabel, 0, 3);
            this.detailPanel.Controls.Add(this.souborTextEdit, 1, 3);
            this.detailPanel.Controls.Add(this.browseButton, 2, 3);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.RowCount = 4;
            this.detailPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.detailPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.detailPanel.Size = new System.Drawing.Size(1000, 160);
            // 
            // nazevLabel
            // 
            this.nazevLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevLabel.Name = "nazevLabel";
            this.nazevLabel.Text = "Název";
            // 
            // nazevTextEdit
            // 
            this.nazevTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevTextEdit.Name = "nazevTextEdit";
            // 
            // popisLabel
            // 
            this.popisLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popisLabel.Name = "popisLabel";
            this.popisLabel.Text = "Popis";
            // 
            // popisMemoEdit
            // 
            this.popisMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popisMemoEdit.Name = "popisMemoEdit";
            // 
            // typLabel
            // 
            this.typLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typLabel.Name = "typLabel";
            this.typLabel.Text = "Typ";
            // 
            // typLookUpEdit
            // 
            this.typLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typLookUpEdit.Name = "typLookUpEdit";
            this.typLookUpEdit.Properties.DisplayMember = "Nazev";
            this.typLookUpEdit.Properties.NullText = "Vyberte typ přílohy...";
            // 
            // souborLabel
            // 
            this.souborLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.souborLabel.Name = "souborLabel";
            this.souborLabel.Text = "Soubor (nová příloha)";
            // 
            // souborTextEdit
            // 
            this.souborTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.souborTextEdit.Name = "souborTextEdit";
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.Name = "browseButton";
            this.browseButton.Text = "Vybrat soubor...";
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.stavbaLookUpEdit,
            this.stavebniDenikLookUpEdit,
            this.reloadButton,
            this.addButton,
            this.saveButton,
            this.deleteButton,
            this.openButton});
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.stavbaRepositoryItemLookUpEdit,
            this.stavebniDenikRepositoryItemLookUpEdit});
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Toolbar";
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavbaLookUpEdit, "", false, true, true, 250),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavebniDenikLookUpEdit, "", false, true, true, 280),
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.openButton, true)});
            this.toolBar.Text = "Toolbar";
            // 
            // stavbaLookUpEdit
            // 
            this.stavbaLookUpEdit.Caption = "Stavba";
            this.stavbaLookUpEdit.Edit = this.stavbaRepositoryItemLookUpEdit;
            this.stavbaLookUpEdit.Name = "stavbaLookUpEdit";
            this.stavbaLookUpEdit.EditValueChanged += new System.EventHandler(this.stavbaLookUpEdit_EditValueChanged);
            // 
            // stavbaRepositoryItemLookUpEdit
            // 
            this.stavbaRepositoryItemLookUpEdit.DisplayMember = "Nazev";
            this.stavbaRepositoryItemLookUpEdit.Name = "stavbaRepositoryItemLookUpEdit";
            this.stavbaRepositoryItemLookUpEdit.NullText = "Vyberte stavbu...";
            // 
            // stavebniDenikLookUpEdit
            // 
            this.stavebniDenikLookUpEdit.Caption = "Stavební deník";
            this.stavebniDenikLookUpEdit.Edit = this.stavebniDenikRepositoryItemLookUpEdit;
            this.stavebniDenikLookUpEdit.Name = "stavebniDenikLookUpEdit";
            this.stavebniDenikLookUpEdit.EditValueChanged += new System.EventHandler(this.stavebniDenikLookUpEdit_EditValueChanged);
            // 
            // stavebniDenikRepositoryItemLookUpEdit
            // 
            this.stavebniDenikRepositoryItemLookUpEdit.DisplayMember = "Nazev";
            this.stavebniDenikRepositoryItemLookUpEdit.Name = "stavebniDenikRepositoryItemLookUpEdit";
            this.stavebniDenikRepositoryItemLookUpEdit.NullText = "Vyberte stavební deník...";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = "Přidat přílohu ze souboru";
            this.addButton.Name = "addButton";
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Uložit změny vybrané přílohy";
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Smazat";
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // openButton
            // 
            this.openButton.Caption = "Otevřít";
            this.openButton.Name = "openButton";
            this.openButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // PrilohyKDenikuUC
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrilohyKDenikuUC";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.PrilohyKDenikuUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.TableLayoutPanel detailPanel;
        private DevExpress.XtraEditors.LabelControl nazevLabel;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.LabelControl popisLabel;
        private DevExpress.XtraEditors.MemoEdit popisMemoEdit;
        private DevExpress.XtraEditors.LabelControl typLabel;
        private DevExpress.XtraEditors.LookUpEdit typLookUpEdit;
        private DevExpress.XtraEditors.LabelControl souborLabel;
        private DevExpress.XtraEditors.TextEdit souborTextEdit;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarEditItem stavbaLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stavbaRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarEditItem stavebniDenikLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stavebniDenikRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem openButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
