namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA
{
    partial class KopirovaniStranyAUC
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cileGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.cileGrid = new DevExpress.XtraGrid.GridControl();
            this.cileGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.moznostiGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.moznostiGrid = new DevExpress.XtraGrid.GridControl();
            this.moznostiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.kopirovatButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cileGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cileGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moznostiGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moznostiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel.Controls.Add(this.cileGroupControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.moznostiGroupControl, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // cileGroupControl
            // 
            this.cileGroupControl.Controls.Add(this.cileGrid);
            this.cileGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cileGroupControl.Name = "cileGroupControl";
            this.cileGroupControl.Text = "Deníky, na které se kopíruje (vyberte jeden nebo více)";
            // 
            // cileGrid
            // 
            this.cileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cileGrid.MainView = this.cileGridView;
            this.cileGrid.Name = "cileGrid";
            this.cileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cileGridView});
            // 
            // cileGridView
            // 
            this.cileGridView.GridControl = this.cileGrid;
            this.cileGridView.Name = "cileGridView";
            this.cileGridView.OptionsBehavior.Editable = false;
            this.cileGridView.OptionsSelection.MultiSelect = true;
            this.cileGridView.OptionsView.RowAutoHeight = true;
            // 
            // moznostiGroupControl
            // 
            this.moznostiGroupControl.Controls.Add(this.moznostiGrid);
            this.moznostiGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moznostiGroupControl.Name = "moznostiGroupControl";
            this.moznostiGroupControl.Text = "Co kopírovat (vyberte jedno nebo více)";
            // 
            // moznostiGrid
            // 
            this.moznostiGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moznostiGrid.MainView = this.moznostiGridView;
            this.moznostiGrid.Name = "moznostiGrid";
            this.moznostiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.moznostiGridView});
            // 
            // moznostiGridView
            // 
            this.moznostiGridView.GridControl = this.moznostiGrid;
            this.moznostiGridView.Name = "moznostiGridView";
            this.moznostiGridView.OptionsBehavior.Editable = false;
            this.moznostiGridView.OptionsSelection.MultiSelect = true;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.kopirovatButton});
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Toolbar";
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.kopirovatButton)});
            this.toolBar.Text = "Toolbar";
            // 
            // kopirovatButton
            // 
            this.kopirovatButton.Caption = "Kopírovat vybrané údaje na vybrané deníky";
            this.kopirovatButton.Name = "kopirovatButton";
            this.kopirovatButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.kopirovatButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // KopirovaniStranyAUC
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KopirovaniStranyAUC";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.KopirovaniStranyAUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cileGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cileGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moznostiGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moznostiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.GroupControl cileGroupControl;
        private DevExpress.XtraGrid.GridControl cileGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView cileGridView;
        private DevExpress.XtraEditors.GroupControl moznostiGroupControl;
        private DevExpress.XtraGrid.GridControl moznostiGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView moznostiGridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem kopirovatButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
