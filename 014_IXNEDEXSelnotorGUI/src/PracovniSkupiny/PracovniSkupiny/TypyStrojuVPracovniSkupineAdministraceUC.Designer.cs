using System.Drawing;
using System.Windows.Forms;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    partial class TypyStrojuVPracovniSkupineAdministraceUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypyStrojuVPracovniSkupineAdministraceUC));
            grid = new DevExpress.XtraGrid.GridControl();
            typStrojeVPracovniSkupineGridModelBindingSource = new BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            addButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            deleteButton = new DevExpress.XtraBars.BarButtonItem();
            revertDeletedStatusButton = new DevExpress.XtraBars.BarButtonItem();
            revertButton = new DevExpress.XtraBars.BarButtonItem();
            revertAllButton = new DevExpress.XtraBars.BarButtonItem();
            helpButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colKategorie = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colPopis = new DevExpress.XtraGrid.Columns.GridColumn();
            colPocet = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typStrojeVPracovniSkupineGridModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.DataSource = typStrojeVPracovniSkupineGridModelBindingSource;
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(0, 24);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.Size = new Size(952, 553);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // typStrojeVPracovniSkupineGridModelBindingSource
            // 
            typStrojeVPracovniSkupineGridModelBindingSource.DataSource = typeof(Models.TypStrojeVPracovniSkupineGridModel);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colKategorie, colNazev, colPopis, colPocet });
            gridFormatRule1.Name = "Format0";
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridView.FormatRules.Add(gridFormatRule1);
            gridView.GridControl = grid;
            gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsPrint.ExpandAllGroups = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            gridView.SelectionChanged += gridView_SelectionChanged;
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { addButton, deleteButton, editButton, revertDeletedStatusButton, helpButton, revertButton, revertAllButton });
            barManager.MaxItemId = 37;
            // 
            // toolbar
            // 
            toolbar.BarName = "Custom 4";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(addButton), new DevExpress.XtraBars.LinkPersistInfo(editButton), new DevExpress.XtraBars.LinkPersistInfo(deleteButton), new DevExpress.XtraBars.LinkPersistInfo(revertDeletedStatusButton), new DevExpress.XtraBars.LinkPersistInfo(revertButton), new DevExpress.XtraBars.LinkPersistInfo(revertAllButton), new DevExpress.XtraBars.LinkPersistInfo(helpButton) });
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DisableClose = true;
            toolbar.OptionsBar.DisableCustomization = true;
            toolbar.OptionsBar.DrawBorder = false;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.MultiLine = true;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Custom 4";
            // 
            // addButton
            // 
            addButton.Caption = "Přidat";
            addButton.Id = 24;
            addButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("addButton.ImageOptions.SvgImage");
            addButton.Name = "addButton";
            addButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            addButton.ItemClick += addButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 30;
            editButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editButton.ImageOptions.SvgImage");
            editButton.Name = "editButton";
            editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            editButton.ItemClick += editButton_ItemClick;
            // 
            // deleteButton
            // 
            deleteButton.Caption = "Odstranit/označit k odstranění";
            deleteButton.Id = 26;
            deleteButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("deleteButton.ImageOptions.SvgImage");
            deleteButton.Name = "deleteButton";
            deleteButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            deleteButton.ItemClick += deleteButton_ItemClick;
            // 
            // revertDeletedStatusButton
            // 
            revertDeletedStatusButton.Caption = "Zrušit označení k odstranění";
            revertDeletedStatusButton.Id = 31;
            revertDeletedStatusButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("revertDeletedStatusButton.ImageOptions.SvgImage");
            revertDeletedStatusButton.Name = "revertDeletedStatusButton";
            revertDeletedStatusButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            revertDeletedStatusButton.ItemClick += revertDeletedStatusButton_ItemClick;
            // 
            // revertButton
            // 
            revertButton.Caption = "Vrátit původní hodnoty";
            revertButton.Id = 35;
            revertButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("revertButton.ImageOptions.SvgImage");
            revertButton.Name = "revertButton";
            revertButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            revertButton.ItemClick += revertButton_ItemClick;
            // 
            // revertAllButton
            // 
            revertAllButton.Caption = "Vrátit původní hodnoty (všechny řádky)";
            revertAllButton.Id = 36;
            revertAllButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("revertAllButton.ImageOptions.SvgImage");
            revertAllButton.Name = "revertAllButton";
            revertAllButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            revertAllButton.ItemClick += revertAllButton_ItemClick;
            // 
            // helpButton
            // 
            helpButton.Caption = "Nápověda";
            helpButton.Id = 34;
            helpButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("helpButton.ImageOptions.SvgImage");
            helpButton.Name = "helpButton";
            helpButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            helpButton.ItemClick += helpButton_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new Size(952, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 577);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new Size(952, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 24);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new Size(0, 553);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(952, 24);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new Size(0, 553);
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.Visible = true;
            colID.VisibleIndex = 0;
            // 
            // colKategorie
            // 
            colKategorie.FieldName = "Kategorie";
            colKategorie.Name = "colKategorie";
            colKategorie.Visible = true;
            colKategorie.VisibleIndex = 1;
            // 
            // colNazev
            // 
            colNazev.FieldName = "Nazev";
            colNazev.Name = "colNazev";
            colNazev.Visible = true;
            colNazev.VisibleIndex = 2;
            // 
            // colPopis
            // 
            colPopis.FieldName = "Popis";
            colPopis.Name = "colPopis";
            colPopis.Visible = true;
            colPopis.VisibleIndex = 3;
            // 
            // colPocet
            // 
            colPocet.FieldName = "Pocet";
            colPocet.Name = "colPocet";
            colPocet.Visible = true;
            colPocet.VisibleIndex = 4;
            // 
            // TypyStrojuVPracovniSkupineAdministraceUC
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "TypyStrojuVPracovniSkupineAdministraceUC";
            Size = new Size(952, 577);
            Load += TypyStrojuVPracovniSkupineAdministraceUC_Load;
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)typStrojeVPracovniSkupineGridModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource typStrojeVPracovniSkupineGridModelBindingSource;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem revertDeletedStatusButton;
        private DevExpress.XtraBars.BarButtonItem helpButton;
        private DevExpress.XtraBars.BarButtonItem revertButton;
        private DevExpress.XtraBars.BarButtonItem revertAllButton;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colKategorie;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colPopis;
        private DevExpress.XtraGrid.Columns.GridColumn colPocet;
    }
}
