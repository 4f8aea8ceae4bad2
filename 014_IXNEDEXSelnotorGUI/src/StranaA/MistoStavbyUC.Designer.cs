namespace IXNEDEX.Selnotor.GUI.StranaA
{
    partial class MistoStavbyUC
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.staniceniOdLabel = new DevExpress.XtraEditors.LabelControl();
            this.staniceniOdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.staniceniDoLabel = new DevExpress.XtraEditors.LabelControl();
            this.staniceniDoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mistoStavbyLabel = new DevExpress.XtraEditors.LabelControl();
            this.mistoStavbyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.poznamkaLabel = new DevExpress.XtraEditors.LabelControl();
            this.poznamkaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.katastralniUzemiGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.katastralniUzemiGrid = new DevExpress.XtraGrid.GridControl();
            this.katastralniUzemiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katastralniUzemiGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katastralniUzemiGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.staniceniOdLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.staniceniOdTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.staniceniDoLabel, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.staniceniDoTextEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.mistoStavbyLabel, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.mistoStavbyTextEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.poznamkaLabel, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.poznamkaTextEdit, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.katastralniUzemiGroupControl, 0, 4);
            this.tableLayoutPanel.SetColumnSpan(this.katastralniUzemiGroupControl, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // staniceniOdLabel
            // 
            this.staniceniOdLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staniceniOdLabel.Name = "staniceniOdLabel";
            this.staniceniOdLabel.Text = "Staničení od";
            // 
            // staniceniOdTextEdit
            // 
            this.staniceniOdTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staniceniOdTextEdit.Name = "staniceniOdTextEdit";
            this.staniceniOdTextEdit.Properties.ReadOnly = true;
            // 
            // staniceniDoLabel
            // 
            this.staniceniDoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staniceniDoLabel.Name = "staniceniDoLabel";
            this.staniceniDoLabel.Text = "Staničení do";
            // 
            // staniceniDoTextEdit
            // 
            this.staniceniDoTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staniceniDoTextEdit.Name = "staniceniDoTextEdit";
            this.staniceniDoTextEdit.Properties.ReadOnly = true;
            // 
            // mistoStavbyLabel
            // 
            this.mistoStavbyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mistoStavbyLabel.Name = "mistoStavbyLabel";
            this.mistoStavbyLabel.Text = "Místo stavby";
            // 
            // mistoStavbyTextEdit
            // 
            this.mistoStavbyTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mistoStavbyTextEdit.Name = "mistoStavbyTextEdit";
            this.mistoStavbyTextEdit.Properties.ReadOnly = true;
            // 
            // poznamkaLabel
            // 
            this.poznamkaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poznamkaLabel.Name = "poznamkaLabel";
            this.poznamkaLabel.Text = "Poznámka k místu stavby";
            // 
            // poznamkaTextEdit
            // 
            this.poznamkaTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poznamkaTextEdit.Name = "poznamkaTextEdit";
            this.poznamkaTextEdit.Properties.ReadOnly = true;
            // 
            // katastralniUzemiGroupControl
            // 
            this.katastralniUzemiGroupControl.Controls.Add(this.katastralniUzemiGrid);
            this.katastralniUzemiGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.katastralniUzemiGroupControl.Name = "katastralniUzemiGroupControl";
            this.katastralniUzemiGroupControl.Text = "Katastrální území";
            // 
            // katastralniUzemiGrid
            // 
            this.katastralniUzemiGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.katastralniUzemiGrid.MainView = this.katastralniUzemiGridView;
            this.katastralniUzemiGrid.Name = "katastralniUzemiGrid";
            this.katastralniUzemiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.katastralniUzemiGridView});
            // 
            // katastralniUzemiGridView
            // 
            this.katastralniUzemiGridView.GridControl = this.katastralniUzemiGrid;
            this.katastralniUzemiGridView.Name = "katastralniUzemiGridView";
            this.katastralniUzemiGridView.OptionsBehavior.Editable = false;
            this.katastralniUzemiGridView.OptionsView.ShowIndicator = false;
            // 
            // MistoStavbyUC
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "MistoStavbyUC";
            this.Size = new System.Drawing.Size(900, 500);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.katastralniUzemiGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katastralniUzemiGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl staniceniOdLabel;
        private DevExpress.XtraEditors.TextEdit staniceniOdTextEdit;
        private DevExpress.XtraEditors.LabelControl staniceniDoLabel;
        private DevExpress.XtraEditors.TextEdit staniceniDoTextEdit;
        private DevExpress.XtraEditors.LabelControl mistoStavbyLabel;
        private DevExpress.XtraEditors.TextEdit mistoStavbyTextEdit;
        private DevExpress.XtraEditors.LabelControl poznamkaLabel;
        private DevExpress.XtraEditors.TextEdit poznamkaTextEdit;
        private DevExpress.XtraEditors.GroupControl katastralniUzemiGroupControl;
        private DevExpress.XtraGrid.GridControl katastralniUzemiGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView katastralniUzemiGridView;
    }
}
