namespace IXNEDEX.Selnotor.GUI.Firmy
{
    partial class FirmyUC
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
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.logoRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.detailGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.detailTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.icoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datovaSchrankaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.uliceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.obecTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.typFirmyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.logoPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.logoButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeLogoButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.detailGroupControl.SuspendLayout();
            this.detailTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.toolbar });
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.reloadButton, this.addButton, this.editButton });
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton), new DevExpress.XtraBars.LinkPersistInfo(this.addButton), new DevExpress.XtraBars.LinkPersistInfo(this.editButton) });
            this.toolbar.Text = "Tools";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = "Přidat novou";
            this.addButton.Name = "addButton";
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
            // 
            // editButton
            // 
            this.editButton.Caption = "Upravit";
            this.editButton.Name = "editButton";
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editButton_ItemClick);
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.logoRepositoryItem });
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.RowHeight = 40;
            // 
            // logoRepositoryItem
            // 
            this.logoRepositoryItem.Name = "logoRepositoryItem";
            this.logoRepositoryItem.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // detailGroupControl
            // 
            this.detailGroupControl.Controls.Add(this.detailTableLayoutPanel);
            this.detailGroupControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.detailGroupControl.Enabled = false;
            this.detailGroupControl.Name = "detailGroupControl";
            this.detailGroupControl.Size = new System.Drawing.Size(380, 600);
            this.detailGroupControl.Text = "Firma";
            // 
            // detailTableLayoutPanel
            // 
            this.detailTableLayoutPanel.ColumnCount = 2;
            this.detailTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.detailTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Název" }, 0, 0);
            this.detailTableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "IČO" }, 0, 1);
            this.detailTableLayoutPanel.Controls.Add(this.icoTextEdit, 1, 1);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Číslo datové schránky" }, 0, 2);
            this.detailTableLayoutPanel.Controls.Add(this.datovaSchrankaTextEdit, 1, 2);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Ulice a číslo popisné" }, 0, 3);
            this.detailTableLayoutPanel.Controls.Add(this.uliceTextEdit, 1, 3);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Obec" }, 0, 4);
            this.detailTableLayoutPanel.Controls.Add(this.obecTextEdit, 1, 4);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "PSČ" }, 0, 5);
            this.detailTableLayoutPanel.Controls.Add(this.pscTextEdit, 1, 5);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Typ firmy" }, 0, 6);
            this.detailTableLayoutPanel.Controls.Add(this.typFirmyLookUpEdit, 1, 6);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.detailTableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Logo" }, 0, 7);
            this.detailTableLayoutPanel.Controls.Add(this.logoPictureEdit, 1, 7);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.detailTableLayoutPanel.Controls.Add(this.logoButton, 0, 8);
            this.detailTableLayoutPanel.Controls.Add(this.removeLogoButton, 1, 8);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.detailTableLayoutPanel.Controls.Add(this.saveButton, 0, 9);
            this.detailTableLayoutPanel.SetColumnSpan(this.saveButton, 2);
            this.detailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.detailTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTableLayoutPanel.Name = "detailTableLayoutPanel";
            this.detailTableLayoutPanel.RowCount = 10;
            this.nazevTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevTextEdit.Name = "nazevTextEdit";
            this.icoTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icoTextEdit.Name = "icoTextEdit";
            this.datovaSchrankaTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datovaSchrankaTextEdit.Name = "datovaSchrankaTextEdit";
            this.uliceTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uliceTextEdit.Name = "uliceTextEdit";
            this.obecTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obecTextEdit.Name = "obecTextEdit";
            this.pscTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pscTextEdit.Name = "pscTextEdit";
            // 
            // typFirmyLookUpEdit
            // 
            this.typFirmyLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typFirmyLookUpEdit.Name = "typFirmyLookUpEdit";
            this.typFirmyLookUpEdit.Properties.DisplayMember = "Nazev";
            this.typFirmyLookUpEdit.Properties.ValueMember = "ID";
            // 
            // logoPictureEdit
            // 
            this.logoPictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureEdit.Name = "logoPictureEdit";
            this.logoPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // logoButton
            // 
            this.logoButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoButton.Name = "logoButton";
            this.logoButton.Text = "Vybrat logo...";
            this.logoButton.Click += new System.EventHandler(this.logoButton_Click);
            // 
            // removeLogoButton
            // 
            this.removeLogoButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.removeLogoButton.Name = "removeLogoButton";
            this.removeLogoButton.Text = "Odebrat logo";
            this.removeLogoButton.Click += new System.EventHandler(this.removeLogoButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // FirmyUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.detailGroupControl);
            this.Name = "FirmyUC";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.FirmyUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.detailTableLayoutPanel.ResumeLayout(false);
            this.detailGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit logoRepositoryItem;
        private DevExpress.XtraEditors.GroupControl detailGroupControl;
        private System.Windows.Forms.TableLayoutPanel detailTableLayoutPanel;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.TextEdit icoTextEdit;
        private DevExpress.XtraEditors.TextEdit datovaSchrankaTextEdit;
        private DevExpress.XtraEditors.TextEdit uliceTextEdit;
        private DevExpress.XtraEditors.TextEdit obecTextEdit;
        private DevExpress.XtraEditors.TextEdit pscTextEdit;
        private DevExpress.XtraEditors.LookUpEdit typFirmyLookUpEdit;
        private DevExpress.XtraEditors.PictureEdit logoPictureEdit;
        private DevExpress.XtraEditors.SimpleButton logoButton;
        private DevExpress.XtraEditors.SimpleButton removeLogoButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
