namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    partial class PracovniSkupinyUC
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
            stavbaLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            stavbaRepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            addButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            confirmButton = new DevExpress.XtraEditors.SimpleButton();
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
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar });
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { stavbaLookUpEdit, reloadButton, addButton, editButton });
            barManager.MaxItemId = 4;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { stavbaRepositoryItemLookUpEdit });
            // 
            // toolbar
            // 
            toolbar.BarName = "toolbar";
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, stavbaLookUpEdit, "", false, true, true, 250), new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(addButton), new DevExpress.XtraBars.LinkPersistInfo(editButton) });
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "toolbar";
            // 
            // stavbaLookUpEdit
            // 
            stavbaLookUpEdit.Caption = "Stavba";
            stavbaLookUpEdit.Edit = stavbaRepositoryItemLookUpEdit;
            stavbaLookUpEdit.Id = 0;
            stavbaLookUpEdit.Name = "stavbaLookUpEdit";
            stavbaLookUpEdit.EditValueChanged += stavbaLookUpEdit_EditValueChanged;
            // 
            // stavbaRepositoryItemLookUpEdit
            // 
            stavbaRepositoryItemLookUpEdit.DisplayMember = "Nazev";
            stavbaRepositoryItemLookUpEdit.Name = "stavbaRepositoryItemLookUpEdit";
            // 
            // reloadButton
            // 
            reloadButton.Caption = "Aktualizovat";
            reloadButton.Id = 1;
            reloadButton.Name = "reloadButton";
            reloadButton.ItemClick += reloadButton_ItemClick;
            // 
            // addButton
            // 
            addButton.Caption = "Přidat";
            addButton.Id = 2;
            addButton.Name = "addButton";
            addButton.ItemClick += addButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 3;
            editButton.Name = "editButton";
            editButton.ItemClick += editButton_ItemClick;
            // 
            // confirmButton
            // 
            confirmButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            confirmButton.Name = "confirmButton";
            confirmButton.Size = new System.Drawing.Size(960, 40);
            confirmButton.Text = "Potvrdit výběr";
            confirmButton.Visible = false;
            confirmButton.Click += confirmButton_Click;
            // 
            // PracovniSkupinyUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(confirmButton);
            Name = "PracovniSkupinyUC";
            Size = new System.Drawing.Size(960, 540);
            Load += PracovniSkupinyUC_Load;
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarEditItem stavbaLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stavbaRepositoryItemLookUpEdit;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
    }
}
