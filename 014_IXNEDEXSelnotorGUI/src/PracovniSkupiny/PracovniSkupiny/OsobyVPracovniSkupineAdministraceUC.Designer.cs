namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    partial class OsobyVPracovniSkupineAdministraceUC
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
            components = new System.ComponentModel.Container();
            grid = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            addButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            deleteButton = new DevExpress.XtraBars.BarButtonItem();
            revertDeletedStatusButton = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar });
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { addButton, editButton, deleteButton, revertDeletedStatusButton });
            barManager.MaxItemId = 4;
            // 
            // toolbar
            // 
            toolbar.BarName = "toolbar";
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(addButton), new DevExpress.XtraBars.LinkPersistInfo(editButton), new DevExpress.XtraBars.LinkPersistInfo(deleteButton), new DevExpress.XtraBars.LinkPersistInfo(revertDeletedStatusButton) });
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "toolbar";
            // 
            // addButton
            // 
            addButton.Caption = "Přidat";
            addButton.Id = 0;
            addButton.Name = "addButton";
            addButton.ItemClick += addButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 1;
            editButton.Name = "editButton";
            editButton.ItemClick += editButton_ItemClick;
            // 
            // deleteButton
            // 
            deleteButton.Caption = "Odstranit/označit k odstranění";
            deleteButton.Id = 2;
            deleteButton.Name = "deleteButton";
            deleteButton.ItemClick += deleteButton_ItemClick;
            // 
            // revertDeletedStatusButton
            // 
            revertDeletedStatusButton.Caption = "Zrušit označení k odstranění";
            revertDeletedStatusButton.Id = 3;
            revertDeletedStatusButton.Name = "revertDeletedStatusButton";
            revertDeletedStatusButton.ItemClick += revertDeletedStatusButton_ItemClick;
            // 
            // OsobyVPracovniSkupineAdministraceUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Name = "OsobyVPracovniSkupineAdministraceUC";
            Size = new System.Drawing.Size(467, 295);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem revertDeletedStatusButton;
    }
}
