using System.Drawing;
using System.Windows.Forms;

namespace IXNEDEX.Selnotor.GUI.Podpisy
{
    partial class ZaznamyPodepsaniZaznamuUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaznamyPodepsaniZaznamuUC));
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            grid = new DevExpress.XtraGrid.GridControl();
            zaznamPodepsaniZaznamuGridUIModelBindingSource = new BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colZaznamID = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colDatumPodpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStavba = new DevExpress.XtraGrid.Columns.GridColumn();
            colStavebniObjektNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colRadaSO = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypCertifikatu = new DevExpress.XtraGrid.Columns.GridColumn();
            colSha1Hash = new DevExpress.XtraGrid.Columns.GridColumn();
            colVystavitel = new DevExpress.XtraGrid.Columns.GridColumn();
            colVystavenoPro = new DevExpress.XtraGrid.Columns.GridColumn();
            colPoruseniOboruAutorizaceCkait = new DevExpress.XtraGrid.Columns.GridColumn();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            toolbar = new DevExpress.XtraBars.Bar();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelOnlySelectedRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
            openInWebAppButton = new DevExpress.XtraBars.BarButtonItem();
            zobrazitPouzeNeopravneneCheckBox = new DevExpress.XtraBars.BarCheckItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            statusBar = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)zaznamPodepsaniZaznamuGridUIModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // grid
            // 
            grid.DataSource = zaznamPodepsaniZaznamuGridUIModelBindingSource;
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(0, 33);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            grid.Size = new Size(834, 450);
            grid.TabIndex = 4;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // zaznamPodepsaniZaznamuGridUIModelBindingSource
            // 
            zaznamPodepsaniZaznamuGridUIModelBindingSource.DataSource = typeof(ZaznamPodepsaniZaznamuGridUIModel);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colZaznamID, colUserName, colFirma, colEmail, colDatumPodpisu, colStavba, colStavebniObjektNazev, colRadaSO, colTypCertifikatu, colSha1Hash, colVystavitel, colVystavenoPro, colPoruseniOboruAutorizaceCkait });
            gridView.GridControl = grid;
            gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Zadejte hledaný text";
            gridView.OptionsPrint.ExpandAllGroups = false;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // colZaznamID
            // 
            colZaznamID.FieldName = "ZaznamID";
            colZaznamID.Name = "colZaznamID";
            colZaznamID.OptionsColumn.FixedWidth = true;
            colZaznamID.Visible = true;
            colZaznamID.VisibleIndex = 0;
            colZaznamID.Width = 100;
            // 
            // colUserName
            // 
            colUserName.FieldName = "UserName";
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.ReadOnly = true;
            colUserName.Visible = true;
            colUserName.VisibleIndex = 1;
            // 
            // colFirma
            // 
            colFirma.FieldName = "Firma";
            colFirma.Name = "colFirma";
            colFirma.OptionsColumn.ReadOnly = true;
            colFirma.Visible = true;
            colFirma.VisibleIndex = 2;
            // 
            // colEmail
            // 
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.OptionsColumn.ReadOnly = true;
            colEmail.Visible = true;
            colEmail.VisibleIndex = 3;
            // 
            // colDatumPodpisu
            // 
            colDatumPodpisu.FieldName = "DatumPodpisu";
            colDatumPodpisu.Name = "colDatumPodpisu";
            colDatumPodpisu.Visible = true;
            colDatumPodpisu.VisibleIndex = 4;
            // 
            // colStavba
            // 
            colStavba.FieldName = "Stavba";
            colStavba.Name = "colStavba";
            colStavba.OptionsColumn.ReadOnly = true;
            colStavba.Visible = true;
            colStavba.VisibleIndex = 5;
            // 
            // colStavebniObjektNazev
            // 
            colStavebniObjektNazev.FieldName = "StavebniObjektNazev";
            colStavebniObjektNazev.Name = "colStavebniObjektNazev";
            colStavebniObjektNazev.OptionsColumn.ReadOnly = true;
            colStavebniObjektNazev.Visible = true;
            colStavebniObjektNazev.VisibleIndex = 6;
            // 
            // colRadaSO
            // 
            colRadaSO.FieldName = "RadaSO";
            colRadaSO.Name = "colRadaSO";
            colRadaSO.OptionsColumn.ReadOnly = true;
            colRadaSO.Visible = true;
            colRadaSO.VisibleIndex = 7;
            // 
            // colTypCertifikatu
            // 
            colTypCertifikatu.FieldName = "TypCertifikatu";
            colTypCertifikatu.Name = "colTypCertifikatu";
            colTypCertifikatu.OptionsColumn.ReadOnly = true;
            colTypCertifikatu.Visible = true;
            colTypCertifikatu.VisibleIndex = 8;
            // 
            // colSha1Hash
            // 
            colSha1Hash.FieldName = "Sha1Hash";
            colSha1Hash.Name = "colSha1Hash";
            colSha1Hash.OptionsColumn.ReadOnly = true;
            colSha1Hash.Visible = true;
            colSha1Hash.VisibleIndex = 9;
            // 
            // colVystavitel
            // 
            colVystavitel.FieldName = "Vystavitel";
            colVystavitel.Name = "colVystavitel";
            colVystavitel.OptionsColumn.ReadOnly = true;
            colVystavitel.Visible = true;
            colVystavitel.VisibleIndex = 10;
            // 
            // colVystavenoPro
            // 
            colVystavenoPro.FieldName = "VystavenoPro";
            colVystavenoPro.Name = "colVystavenoPro";
            colVystavenoPro.OptionsColumn.ReadOnly = true;
            colVystavenoPro.Visible = true;
            colVystavenoPro.VisibleIndex = 11;
            // 
            // colPoruseniOboruAutorizaceCkait
            // 
            colPoruseniOboruAutorizaceCkait.FieldName = "PoruseniOboruAutorizaceCkait";
            colPoruseniOboruAutorizaceCkait.Name = "colPoruseniOboruAutorizaceCkait";
            colPoruseniOboruAutorizaceCkait.Visible = true;
            colPoruseniOboruAutorizaceCkait.VisibleIndex = 12;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 33);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new Size(0, 450);
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { toolbar, statusBar });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { reloadButton, exportToExcelButton, exportToExcelOnlySelectedRowsCheckBox, openInWebAppButton, zobrazitPouzeNeopravneneCheckBox });
            barManager.MaxItemId = 18;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            barManager.StatusBar = statusBar;
            // 
            // toolbar
            // 
            toolbar.BarName = "Tools";
            toolbar.DockCol = 0;
            toolbar.DockRow = 0;
            toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelOnlySelectedRowsCheckBox), new DevExpress.XtraBars.LinkPersistInfo(openInWebAppButton), new DevExpress.XtraBars.LinkPersistInfo(zobrazitPouzeNeopravneneCheckBox) });
            toolbar.OptionsBar.AllowQuickCustomization = false;
            toolbar.OptionsBar.DrawBorder = false;
            toolbar.OptionsBar.DrawDragBorder = false;
            toolbar.OptionsBar.MultiLine = true;
            toolbar.OptionsBar.UseWholeRow = true;
            toolbar.Text = "Tools";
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
            exportToExcelButton.Caption = "Export do Excelu";
            exportToExcelButton.Id = 11;
            exportToExcelButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportToExcelButton.ImageOptions.SvgImage");
            exportToExcelButton.Name = "exportToExcelButton";
            exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            exportToExcelButton.ItemClick += exportToExcelButton_ItemClick;
            // 
            // exportToExcelOnlySelectedRowsCheckBox
            // 
            exportToExcelOnlySelectedRowsCheckBox.Caption = "Exportovat pouze označené";
            exportToExcelOnlySelectedRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            exportToExcelOnlySelectedRowsCheckBox.Id = 13;
            exportToExcelOnlySelectedRowsCheckBox.Name = "exportToExcelOnlySelectedRowsCheckBox";
            exportToExcelOnlySelectedRowsCheckBox.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            exportToExcelOnlySelectedRowsCheckBox.CheckedChanged += exportToExcelOnlySelectedRowsCheckBox_CheckedChanged;
            // 
            // openInWebAppButton
            // 
            openInWebAppButton.Caption = "Ukázat záznam v deníku (web)";
            openInWebAppButton.Id = 14;
            openInWebAppButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("openInWebAppButton.ImageOptions.SvgImage");
            openInWebAppButton.Name = "openInWebAppButton";
            openInWebAppButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            openInWebAppButton.ItemClick += openInWebAppButton_ItemClick;
            // 
            // zobrazitPouzeNeopravneneCheckBox
            // 
            zobrazitPouzeNeopravneneCheckBox.BindableChecked = true;
            zobrazitPouzeNeopravneneCheckBox.Caption = "Pouze neoprávněné";
            zobrazitPouzeNeopravneneCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            zobrazitPouzeNeopravneneCheckBox.Checked = true;
            zobrazitPouzeNeopravneneCheckBox.Id = 17;
            zobrazitPouzeNeopravneneCheckBox.Name = "zobrazitPouzeNeopravneneCheckBox";
            zobrazitPouzeNeopravneneCheckBox.CheckedChanged += pouzeNeopravneneCheckBox_CheckedChanged;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new Size(834, 33);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 483);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new Size(834, 25);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(834, 33);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new Size(0, 450);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // statusBar
            // 
            statusBar.BarName = "Custom 3";
            statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            statusBar.DockCol = 0;
            statusBar.DockRow = 0;
            statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            statusBar.OptionsBar.AllowQuickCustomization = false;
            statusBar.OptionsBar.DrawDragBorder = false;
            statusBar.OptionsBar.UseWholeRow = true;
            statusBar.Text = "Custom 3";
            // 
            // ZaznamyPodepsaniZaznamuUC
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ZaznamyPodepsaniZaznamuUC";
            Size = new Size(834, 508);
            Load += ZaznamyPodepsaniZaznamuUC_Load;
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)zaznamPodepsaniZaznamuGridUIModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarCheckItem exportToExcelOnlySelectedRowsCheckBox;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private BindingSource zaznamPodepsaniZaznamuGridUIModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colZaznamID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumPodpisu;
        private DevExpress.XtraGrid.Columns.GridColumn colStavba;
        private DevExpress.XtraGrid.Columns.GridColumn colStavebniObjektNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colRadaSO;
        private DevExpress.XtraGrid.Columns.GridColumn colTypCertifikatu;
        private DevExpress.XtraGrid.Columns.GridColumn colSha1Hash;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavitel;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavenoPro;
        private DevExpress.XtraBars.BarButtonItem openInWebAppButton;
        private DevExpress.XtraBars.BarCheckItem zobrazitPouzeNeopravneneCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn colPoruseniOboruAutorizaceCkait;
        private DevExpress.XtraBars.Bar statusBar;
    }
}
