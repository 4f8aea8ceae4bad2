namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby
{
    partial class UcastniciVystavbyTabUC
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
            this.nazevSdruzeniZhotoviteluPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nazevSdruzeniZhotoviteluLabel = new DevExpress.XtraEditors.LabelControl();
            this.nazevSdruzeniZhotoviteluTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.detailButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.nazevSdruzeniZhotoviteluPanel.SuspendLayout();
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
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // nazevSdruzeniZhotoviteluPanel
            // 
            this.nazevSdruzeniZhotoviteluPanel.ColumnCount = 2;
            this.nazevSdruzeniZhotoviteluPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.nazevSdruzeniZhotoviteluPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.nazevSdruzeniZhotoviteluPanel.Controls.Add(this.nazevSdruzeniZhotoviteluLabel, 0, 0);
            this.nazevSdruzeniZhotoviteluPanel.Controls.Add(this.nazevSdruzeniZhotoviteluTextEdit, 1, 0);
            this.nazevSdruzeniZhotoviteluPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.nazevSdruzeniZhotoviteluPanel.Name = "nazevSdruzeniZhotoviteluPanel";
            this.nazevSdruzeniZhotoviteluPanel.RowCount = 1;
            this.nazevSdruzeniZhotoviteluPanel.Size = new System.Drawing.Size(900, 36);
            // 
            // nazevSdruzeniZhotoviteluLabel
            // 
            this.nazevSdruzeniZhotoviteluLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevSdruzeniZhotoviteluLabel.Name = "nazevSdruzeniZhotoviteluLabel";
            this.nazevSdruzeniZhotoviteluLabel.Text = "Název sdružení zhotovitelů";
            // 
            // nazevSdruzeniZhotoviteluTextEdit
            // 
            this.nazevSdruzeniZhotoviteluTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevSdruzeniZhotoviteluTextEdit.Name = "nazevSdruzeniZhotoviteluTextEdit";
            this.nazevSdruzeniZhotoviteluTextEdit.Properties.ReadOnly = true;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.detailButton});
            // 
            // toolBar
            // 
            this.toolBar.BarName = "Toolbar";
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.detailButton)});
            this.toolBar.Text = "Toolbar";
            // 
            // detailButton
            // 
            this.detailButton.Caption = "Detail firmy a osob";
            this.detailButton.Name = "detailButton";
            this.detailButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.detailButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager;
            // 
            // UcastniciVystavbyTabUC
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.nazevSdruzeniZhotoviteluPanel);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UcastniciVystavbyTabUC";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.nazevSdruzeniZhotoviteluPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.TableLayoutPanel nazevSdruzeniZhotoviteluPanel;
        private DevExpress.XtraEditors.LabelControl nazevSdruzeniZhotoviteluLabel;
        private DevExpress.XtraEditors.TextEdit nazevSdruzeniZhotoviteluTextEdit;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem detailButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
