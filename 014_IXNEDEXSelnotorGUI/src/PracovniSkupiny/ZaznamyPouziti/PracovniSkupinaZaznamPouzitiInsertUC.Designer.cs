namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti
{
    partial class PracovniSkupinaZaznamPouzitiInsertUC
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.typTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.firmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mechanizaceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.mechanizaceUC = new IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.TypyStrojuVPracovniSkupineAdministraceUC();
            this.typLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.firmaLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazevLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.osobyGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.osobyUC = new IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.OsobyVPracovniSkupineAdministraceUC();
            this.firmaComboboxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typPracovniSkupinyComboboxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.osobyMechanizaceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanizaceGroupControl)).BeginInit();
            this.mechanizaceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGroupControl)).BeginInit();
            this.osobyGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firmaComboboxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typPracovniSkupinyComboboxModelBindingSource)).BeginInit();
            this.osobyMechanizaceTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.typTextEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.firmaTextEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.typLabelControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.firmaLabelControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.nazevLabelControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.osobyMechanizaceTableLayoutPanel, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(960, 540);
            this.tableLayoutPanel.TabIndex = 6;
            // 
            // typTextEdit
            // 
            this.typTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.typTextEdit.Location = new System.Drawing.Point(103, 85);
            this.typTextEdit.Name = "typTextEdit";
            this.typTextEdit.Properties.ReadOnly = true;
            this.typTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.typTextEdit.Properties.UseReadOnlyAppearance = false;
            this.typTextEdit.Size = new System.Drawing.Size(854, 30);
            this.typTextEdit.TabIndex = 14;
            // 
            // firmaTextEdit
            // 
            this.firmaTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.firmaTextEdit.Location = new System.Drawing.Point(103, 45);
            this.firmaTextEdit.Name = "firmaTextEdit";
            this.firmaTextEdit.Properties.ReadOnly = true;
            this.firmaTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.firmaTextEdit.Properties.UseReadOnlyAppearance = false;
            this.firmaTextEdit.Size = new System.Drawing.Size(854, 30);
            this.firmaTextEdit.TabIndex = 13;
            // 
            // mechanizaceGroupControl
            // 
            this.mechanizaceGroupControl.Controls.Add(this.mechanizaceUC);
            this.mechanizaceGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mechanizaceGroupControl.Location = new System.Drawing.Point(480, 3);
            this.mechanizaceGroupControl.Name = "mechanizaceGroupControl";
            this.mechanizaceGroupControl.Size = new System.Drawing.Size(471, 408);
            this.mechanizaceGroupControl.TabIndex = 12;
            this.mechanizaceGroupControl.Text = "Mechanizace";
            // 
            // mechanizaceUC
            // 
            this.mechanizaceUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mechanizaceUC.Location = new System.Drawing.Point(2, 23);
            this.mechanizaceUC.Name = "mechanizaceUC";
            this.mechanizaceUC.PracovniSkupinaID = null;
            this.mechanizaceUC.RevertDeletedStatusButtonEnabled = true;
            this.mechanizaceUC.Size = new System.Drawing.Size(467, 383);
            this.mechanizaceUC.StavbaID = 0;
            this.mechanizaceUC.TabIndex = 0;
            // 
            // typLabelControl
            // 
            this.typLabelControl.Appearance.Options.UseTextOptions = true;
            this.typLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typLabelControl.Location = new System.Drawing.Point(3, 83);
            this.typLabelControl.Name = "typLabelControl";
            this.typLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.typLabelControl.Size = new System.Drawing.Size(94, 34);
            this.typLabelControl.TabIndex = 8;
            this.typLabelControl.Text = "Typ";
            // 
            // firmaLabelControl
            // 
            this.firmaLabelControl.Appearance.Options.UseTextOptions = true;
            this.firmaLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.firmaLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firmaLabelControl.Location = new System.Drawing.Point(3, 43);
            this.firmaLabelControl.Name = "firmaLabelControl";
            this.firmaLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.firmaLabelControl.Size = new System.Drawing.Size(94, 34);
            this.firmaLabelControl.TabIndex = 6;
            this.firmaLabelControl.Text = "Firma";
            // 
            // nazevTextEdit
            // 
            this.nazevTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nazevTextEdit.Location = new System.Drawing.Point(103, 5);
            this.nazevTextEdit.Name = "nazevTextEdit";
            this.nazevTextEdit.Properties.ReadOnly = true;
            this.nazevTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.nazevTextEdit.Properties.UseReadOnlyAppearance = false;
            this.nazevTextEdit.Size = new System.Drawing.Size(854, 30);
            this.nazevTextEdit.TabIndex = 5;
            // 
            // nazevLabelControl
            // 
            this.nazevLabelControl.Appearance.Options.UseTextOptions = true;
            this.nazevLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.nazevLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevLabelControl.Location = new System.Drawing.Point(3, 3);
            this.nazevLabelControl.Name = "nazevLabelControl";
            this.nazevLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.nazevLabelControl.Size = new System.Drawing.Size(94, 34);
            this.nazevLabelControl.TabIndex = 1;
            this.nazevLabelControl.Text = "Název";
            // 
            // osobyGroupControl
            // 
            this.osobyGroupControl.Controls.Add(this.osobyUC);
            this.osobyGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyGroupControl.Location = new System.Drawing.Point(3, 3);
            this.osobyGroupControl.Name = "osobyGroupControl";
            this.osobyGroupControl.Size = new System.Drawing.Size(471, 408);
            this.osobyGroupControl.TabIndex = 11;
            this.osobyGroupControl.Text = "Pracovníci (osoby)";
            // 
            // osobyUC
            // 
            this.osobyUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyUC.Location = new System.Drawing.Point(2, 23);
            this.osobyUC.Name = "osobyUC";
            this.osobyUC.PracovniSkupinaID = null;
            this.osobyUC.RevertDeletedStatusButtonEnabled = true;
            this.osobyUC.Size = new System.Drawing.Size(467, 383);
            this.osobyUC.StavbaID = 0;
            this.osobyUC.TabIndex = 0;
            // 
            // firmaComboboxModelBindingSource
            // 
            this.firmaComboboxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.FirmaComboboxModel);
            // 
            // typPracovniSkupinyComboboxModelBindingSource
            // 
            this.typPracovniSkupinyComboboxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.TypPracovniSkupinyComboboxModel);
            // 
            // osobyMechanizaceTableLayoutPanel
            // 
            this.osobyMechanizaceTableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.SetColumnSpan(this.osobyMechanizaceTableLayoutPanel, 2);
            this.osobyMechanizaceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.osobyMechanizaceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.osobyMechanizaceTableLayoutPanel.Controls.Add(this.mechanizaceGroupControl, 1, 0);
            this.osobyMechanizaceTableLayoutPanel.Controls.Add(this.osobyGroupControl, 0, 0);
            this.osobyMechanizaceTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.osobyMechanizaceTableLayoutPanel.Location = new System.Drawing.Point(3, 123);
            this.osobyMechanizaceTableLayoutPanel.Name = "osobyMechanizaceTableLayoutPanel";
            this.osobyMechanizaceTableLayoutPanel.RowCount = 1;
            this.osobyMechanizaceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.osobyMechanizaceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.osobyMechanizaceTableLayoutPanel.Size = new System.Drawing.Size(954, 414);
            this.osobyMechanizaceTableLayoutPanel.TabIndex = 15;
            // 
            // PracovniSkupinaZaznamPouzitiInsertUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PracovniSkupinaZaznamPouzitiInsertUC";
            this.Size = new System.Drawing.Size(960, 540);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanizaceGroupControl)).EndInit();
            this.mechanizaceGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobyGroupControl)).EndInit();
            this.osobyGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firmaComboboxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typPracovniSkupinyComboboxModelBindingSource)).EndInit();
            this.osobyMechanizaceTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl nazevLabelControl;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.LabelControl typLabelControl;
        private DevExpress.XtraEditors.LabelControl firmaLabelControl;
        private DevExpress.XtraEditors.GroupControl mechanizaceGroupControl;
        private DevExpress.XtraEditors.GroupControl osobyGroupControl;
        private System.Windows.Forms.BindingSource firmaComboboxModelBindingSource;
        private System.Windows.Forms.BindingSource typPracovniSkupinyComboboxModelBindingSource;
        private IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.TypyStrojuVPracovniSkupineAdministraceUC mechanizaceUC;
        private IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.OsobyVPracovniSkupineAdministraceUC osobyUC;
        private DevExpress.XtraEditors.TextEdit typTextEdit;
        private DevExpress.XtraEditors.TextEdit firmaTextEdit;
        private System.Windows.Forms.TableLayoutPanel osobyMechanizaceTableLayoutPanel;
    }
}
