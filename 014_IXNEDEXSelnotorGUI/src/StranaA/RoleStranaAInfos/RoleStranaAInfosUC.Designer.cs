namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos
{
    partial class RoleStranaAInfosUC
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem editTypyFidicButton;
        private DevExpress.XtraBars.BarButtonItem editTypyUcastnikuVystavbyButton;
        private System.Windows.Forms.BindingSource roleStranaAInfoGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colStranaSmlouvyText;
        private DevExpress.XtraGrid.Columns.GridColumn colPovoleneTypyFidicText;
        private DevExpress.XtraGrid.Columns.GridColumn colPovoleneTypyUcastnikuVystavbyText;
        private DevExpress.XtraGrid.Columns.GridColumn colNapovedaProStranuA;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoleStranaAInfosUC));
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            editTypyFidicButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            grid = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            editTypyUcastnikuVystavbyButton = new DevExpress.XtraBars.BarButtonItem();
            roleStranaAInfoGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colStranaSmlouvyText = new DevExpress.XtraGrid.Columns.GridColumn();
            colPovoleneTypyFidicText = new DevExpress.XtraGrid.Columns.GridColumn();
            colPovoleneTypyUcastnikuVystavbyText = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapovedaProStranuA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roleStranaAInfoGridModelBindingSource).BeginInit();
            SuspendLayout();
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 24);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 576);
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { reloadButton, exportToExcelButton, editTypyFidicButton, editTypyUcastnikuVystavbyButton });
            barManager.MaxItemId = 18;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelButton), new DevExpress.XtraBars.LinkPersistInfo(editTypyFidicButton), new DevExpress.XtraBars.LinkPersistInfo(editTypyUcastnikuVystavbyButton) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // reloadButton
            // 
            reloadButton.Caption = "Aktualizovat";
            reloadButton.Id = 8;
            reloadButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("reloadButton.ImageOptions.SvgImage");
            reloadButton.Name = "reloadButton";
            reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            reloadButton.ItemClick += reloadButton_ItemClick;
            // 
            // exportToExcelButton
            // 
            exportToExcelButton.Caption = "Export do excelu";
            exportToExcelButton.Id = 14;
            exportToExcelButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportToExcelButton.ImageOptions.SvgImage");
            exportToExcelButton.Name = "exportToExcelButton";
            exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // editTypyFidicButton
            // 
            editTypyFidicButton.Caption = "Nastavit typy FIDIC";
            editTypyFidicButton.Id = 16;
            editTypyFidicButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editButton.ImageOptions.SvgImage");
            editTypyFidicButton.Name = "editTypyFidicButton";
            editTypyFidicButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            editTypyFidicButton.ItemClick += editTypyFidicButton_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(800, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 576);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // grid
            // 
            grid.DataSource = roleStranaAInfoGridModelBindingSource;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(0, 24);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            grid.Size = new System.Drawing.Size(800, 576);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colNazev, colStranaSmlouvyText, colPovoleneTypyFidicText, colPovoleneTypyUcastnikuVystavbyText, colNapovedaProStranuA });
            gridView.GridControl = grid;
            gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Zadejte hledaný text";
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // editTypyUcastnikuVystavbyButton
            // 
            editTypyUcastnikuVystavbyButton.Caption = "Nastavit typy účastníků výstavby";
            editTypyUcastnikuVystavbyButton.Id = 17;
            editTypyUcastnikuVystavbyButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editTypyUcastnikuVystavbyButton.ImageOptions.SvgImage");
            editTypyUcastnikuVystavbyButton.Name = "editTypyUcastnikuVystavbyButton";
            editTypyUcastnikuVystavbyButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            editTypyUcastnikuVystavbyButton.ItemClick += editTypyUcastnikuVystavbyButton_ItemClick;
            // 
            // roleStranaAInfoGridModelBindingSource
            // 
            roleStranaAInfoGridModelBindingSource.DataSource = typeof(RoleStranaAInfoGridModel);
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.Visible = true;
            colID.VisibleIndex = 0;
            // 
            // colNazev
            // 
            colNazev.FieldName = "Nazev";
            colNazev.Name = "colNazev";
            colNazev.Visible = true;
            colNazev.VisibleIndex = 1;
            // 
            // colStranaSmlouvyText
            // 
            colStranaSmlouvyText.FieldName = "StranaSmlouvyText";
            colStranaSmlouvyText.Name = "colStranaSmlouvyText";
            colStranaSmlouvyText.Visible = true;
            colStranaSmlouvyText.VisibleIndex = 2;
            // 
            // colPovoleneTypyFidicText
            // 
            colPovoleneTypyFidicText.FieldName = "PovoleneTypyFidicText";
            colPovoleneTypyFidicText.Name = "colPovoleneTypyFidicText";
            colPovoleneTypyFidicText.Visible = true;
            colPovoleneTypyFidicText.VisibleIndex = 3;
            // 
            // colPovoleneTypyUcastnikuVystavbyText
            // 
            colPovoleneTypyUcastnikuVystavbyText.FieldName = "PovoleneTypyUcastnikuVystavbyText";
            colPovoleneTypyUcastnikuVystavbyText.Name = "colPovoleneTypyUcastnikuVystavbyText";
            colPovoleneTypyUcastnikuVystavbyText.Visible = true;
            colPovoleneTypyUcastnikuVystavbyText.VisibleIndex = 4;
            // 
            // colNapovedaProStranuA
            // 
            colNapovedaProStranuA.FieldName = "NapovedaProStranuA";
            colNapovedaProStranuA.Name = "colNapovedaProStranuA";
            colNapovedaProStranuA.Visible = true;
            colNapovedaProStranuA.VisibleIndex = 5;
            // 
            // RoleStranaAInfosUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RoleStranaAInfosUC";
            Size = new System.Drawing.Size(800, 600);
            Load += RolesUC_Load;
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)roleStranaAInfoGridModelBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
