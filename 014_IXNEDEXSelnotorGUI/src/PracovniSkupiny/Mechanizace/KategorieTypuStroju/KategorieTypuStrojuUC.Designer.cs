namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    partial class KategorieTypuStrojuUC
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KategorieTypuStrojuUC));
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            addButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            deleteButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            treeBrowserUC = new WinForms.TreeStructureBrowser.TreeBrowserUC();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl1.Location = new System.Drawing.Point(0, 24);
            barDockControl1.Manager = barManager;
            barDockControl1.Size = new System.Drawing.Size(0, 576);
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar });
            barManager.DockControls.Add(barDockControl2);
            barManager.DockControls.Add(barDockControl3);
            barManager.DockControls.Add(barDockControl1);
            barManager.DockControls.Add(barDockControl4);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { reloadButton, addButton, editButton, deleteButton });
            barManager.MaxItemId = 38;
            // 
            // toolbar
            // 
            toolbar.BarName = "Toolbar";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(addButton), new DevExpress.XtraBars.LinkPersistInfo(editButton), new DevExpress.XtraBars.LinkPersistInfo(deleteButton) });
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DisableClose = true;
            toolbar.OptionsBar.DisableCustomization = true;
            toolbar.OptionsBar.DrawBorder = false;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.MultiLine = true;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Custom 3";
            // 
            // reloadButton
            // 
            reloadButton.Caption = "Aktualizovat";
            reloadButton.Id = 14;
            reloadButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("reloadButton.ImageOptions.SvgImage");
            reloadButton.Name = "reloadButton";
            reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            reloadButton.ItemClick += reloadButton_ItemClick;
            // 
            // addButton
            // 
            addButton.Caption = "Přidat";
            addButton.Id = 35;
            addButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("addButton.ImageOptions.SvgImage");
            addButton.Name = "addButton";
            addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            addButton.ItemClick += insertButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 36;
            editButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editButton.ImageOptions.SvgImage");
            editButton.Name = "editButton";
            editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            editButton.ItemClick += editButton_ItemClick;
            // 
            // deleteButton
            // 
            deleteButton.Caption = "Smazat";
            deleteButton.Id = 37;
            deleteButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("deleteButton.ImageOptions.SvgImage");
            deleteButton.Name = "deleteButton";
            deleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            deleteButton.ItemClick += deleteButton_ItemClick;
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl2.Location = new System.Drawing.Point(0, 0);
            barDockControl2.Manager = barManager;
            barDockControl2.Size = new System.Drawing.Size(800, 24);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl3.Location = new System.Drawing.Point(0, 600);
            barDockControl3.Manager = barManager;
            barDockControl3.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(800, 24);
            barDockControl4.Manager = barManager;
            barDockControl4.Size = new System.Drawing.Size(0, 576);
            // 
            // treeBrowserUC
            // 
            treeBrowserUC.CollapseNodeOnSelected = true;
            treeBrowserUC.CollapseSiblingsOnExpandingSelectedMode = default(WinForms.TreeStructureBrowser.TreeListExpandCollapseMode);
            treeBrowserUC.CollapseSiblingsOnSelected = true;
            treeBrowserUC.Dock = System.Windows.Forms.DockStyle.Fill;
            treeBrowserUC.ExpandNodeOnSelected = true;
            treeBrowserUC.LevelNameColumnFixedWidth = true;
            treeBrowserUC.LevelNameColumnWidth = 75;
            treeBrowserUC.Location = new System.Drawing.Point(0, 24);
            treeBrowserUC.Name = "treeBrowserUC";
            treeBrowserUC.NodeCollapseModeOnSelected = default(WinForms.TreeStructureBrowser.TreeListExpandCollapseMode);
            treeBrowserUC.NodeExpandModeOnSelected = default(WinForms.TreeStructureBrowser.TreeListExpandCollapseMode);
            treeBrowserUC.ReloadButtonEnabled = false;
            treeBrowserUC.ReloadButtonVisible = false;
            treeBrowserUC.ResetSelectionButtonEnabled = true;
            treeBrowserUC.ResetSelectionButtonVisible = true;
            treeBrowserUC.RowHeightMultiplier = 2.5F;
            treeBrowserUC.SearchButtonEnabled = true;
            treeBrowserUC.SearchButtonVisible = true;
            treeBrowserUC.ShowColumnHeaders = true;
            treeBrowserUC.ShowLevelNameColumn = false;
            treeBrowserUC.Size = new System.Drawing.Size(800, 576);
            treeBrowserUC.TabIndex = 4;
            treeBrowserUC.SelectedObjectChanged += treeBrowserUC_SelectedObjectChanged;
            // 
            // KategorieTypuStrojuUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(treeBrowserUC);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl2);
            Name = "KategorieTypuStrojuAdministrationUC";
            Size = new System.Drawing.Size(800, 600);
            Load += KategorieTypuStrojeUC_Load;
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private WinForms.TreeStructureBrowser.TreeBrowserUC treeBrowserUC;
    }
}
