namespace IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek
{
    partial class ZdrojKvalifikovanychCasovychRazitekUC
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
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.addButton = new DevExpress.XtraBars.BarButtonItem();
            this.editButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chooseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.Bars.Add(this.toolbar);
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.reloadButton, this.addButton, this.editButton, this.deleteButton });
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.editButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteButton)});
            this.toolbar.Text = "Toolbar";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // addButton
            // 
            this.addButton.Caption = "Přidat";
            this.addButton.Name = "addButton";
            this.addButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addButton_ItemClick);
            // 
            // editButton
            // 
            this.editButton.Caption = "Upravit";
            this.editButton.Name = "editButton";
            this.editButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Caption = "Smazat";
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            // 
            // gridView
            // 
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // chooseButton
            // 
            this.chooseButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chooseButton.Name = "chooseButton";
            this.chooseButton.Size = new System.Drawing.Size(800, 48);
            this.chooseButton.Text = "Vybrat";
            this.chooseButton.Click += new System.EventHandler(this.chooseButton_Click);
            // 
            // ZdrojKvalifikovanychCasovychRazitekUC
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.chooseButton);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZdrojKvalifikovanychCasovychRazitekUC";
            this.Size = new System.Drawing.Size(800, 400);
            this.Load += new System.EventHandler(this.ZdrojKvalifikovanychCasovychRazitekUC_Load);
            this.barManager.Form = this;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton chooseButton;
    }
}
