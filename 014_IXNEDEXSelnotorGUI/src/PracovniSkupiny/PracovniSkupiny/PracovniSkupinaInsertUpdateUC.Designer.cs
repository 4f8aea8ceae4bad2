namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;

partial class PracovniSkupinaInsertUpdateUC {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PracovniSkupinaInsertUpdateUC));
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.typLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.firmaLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.stavbaTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.stavbaLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.nazevLabelControl = new DevExpress.XtraEditors.LabelControl();
        this.firmaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.firmaComboboxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.typLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
        this.typPracovniSkupinyComboboxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.osobyMechanizaceTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.mechanizaceGroupControl = new DevExpress.XtraEditors.GroupControl();
        this.mechanizaceUC = new IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.TypyStrojuVPracovniSkupineAdministraceUC();
        this.osobyGroupControl = new DevExpress.XtraEditors.GroupControl();
        this.osobyUC = new IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.OsobyVPracovniSkupineAdministraceUC();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stavbaTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firmaLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.firmaComboboxModelBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typLookUpEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.typPracovniSkupinyComboboxModelBindingSource)).BeginInit();
        this.osobyMechanizaceTableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mechanizaceGroupControl)).BeginInit();
        this.mechanizaceGroupControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.osobyGroupControl)).BeginInit();
        this.osobyGroupControl.SuspendLayout();
        this.SuspendLayout();
        // 
        // saveButton
        // 
        this.tableLayoutPanel.SetColumnSpan(this.saveButton, 2);
        this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
        this.saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveButton.ImageOptions.SvgImage")));
        this.saveButton.Location = new System.Drawing.Point(3, 495);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new System.Drawing.Size(954, 42);
        this.saveButton.TabIndex = 5;
        this.saveButton.Text = "Uložit";
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 2;
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.Controls.Add(this.typLabelControl, 0, 3);
        this.tableLayoutPanel.Controls.Add(this.firmaLabelControl, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.stavbaTextEdit, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.stavbaLabelControl, 0, 0);
        this.tableLayoutPanel.Controls.Add(this.nazevLabelControl, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.firmaLookUpEdit, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.typLookUpEdit, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.saveButton, 0, 5);
        this.tableLayoutPanel.Controls.Add(this.osobyMechanizaceTableLayoutPanel, 0, 4);
        this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.RowCount = 6;
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel.Size = new System.Drawing.Size(960, 540);
        this.tableLayoutPanel.TabIndex = 6;
        // 
        // typLabelControl
        // 
        this.typLabelControl.Appearance.Options.UseTextOptions = true;
        this.typLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.typLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.typLabelControl.Location = new System.Drawing.Point(3, 123);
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
        this.firmaLabelControl.Location = new System.Drawing.Point(3, 83);
        this.firmaLabelControl.Name = "firmaLabelControl";
        this.firmaLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.firmaLabelControl.Size = new System.Drawing.Size(94, 34);
        this.firmaLabelControl.TabIndex = 6;
        this.firmaLabelControl.Text = "Firma";
        // 
        // nazevTextEdit
        // 
        this.nazevTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.nazevTextEdit.Location = new System.Drawing.Point(103, 45);
        this.nazevTextEdit.Name = "nazevTextEdit";
        this.nazevTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
        this.nazevTextEdit.Size = new System.Drawing.Size(854, 30);
        this.nazevTextEdit.TabIndex = 5;
        // 
        // stavbaTextEdit
        // 
        this.stavbaTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.stavbaTextEdit.Enabled = false;
        this.stavbaTextEdit.Location = new System.Drawing.Point(103, 5);
        this.stavbaTextEdit.Name = "stavbaTextEdit";
        this.stavbaTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
        this.stavbaTextEdit.Size = new System.Drawing.Size(854, 30);
        this.stavbaTextEdit.TabIndex = 4;
        // 
        // stavbaLabelControl
        // 
        this.stavbaLabelControl.Appearance.Options.UseTextOptions = true;
        this.stavbaLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.stavbaLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stavbaLabelControl.Location = new System.Drawing.Point(3, 3);
        this.stavbaLabelControl.Name = "stavbaLabelControl";
        this.stavbaLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.stavbaLabelControl.Size = new System.Drawing.Size(94, 34);
        this.stavbaLabelControl.TabIndex = 2;
        this.stavbaLabelControl.Text = "Stavba";
        // 
        // nazevLabelControl
        // 
        this.nazevLabelControl.Appearance.Options.UseTextOptions = true;
        this.nazevLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.nazevLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.nazevLabelControl.Location = new System.Drawing.Point(3, 43);
        this.nazevLabelControl.Name = "nazevLabelControl";
        this.nazevLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        this.nazevLabelControl.Size = new System.Drawing.Size(94, 34);
        this.nazevLabelControl.TabIndex = 1;
        this.nazevLabelControl.Text = "Název";
        // 
        // firmaLookUpEdit
        // 
        this.firmaLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.firmaLookUpEdit.Location = new System.Drawing.Point(103, 85);
        this.firmaLookUpEdit.Name = "firmaLookUpEdit";
        this.firmaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.firmaLookUpEdit.Properties.DataSource = this.firmaComboboxModelBindingSource;
        this.firmaLookUpEdit.Properties.DisplayMember = "Nazev";
        this.firmaLookUpEdit.Properties.NullText = "";
        this.firmaLookUpEdit.Properties.NullValuePrompt = "Zvolte firmu...";
        this.firmaLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
        this.firmaLookUpEdit.Size = new System.Drawing.Size(854, 30);
        this.firmaLookUpEdit.TabIndex = 9;
        // 
        // firmaComboboxModelBindingSource
        // 
        this.firmaComboboxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.FirmaComboboxModel);
        // 
        // typLookUpEdit
        // 
        this.typLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.typLookUpEdit.Location = new System.Drawing.Point(103, 125);
        this.typLookUpEdit.Name = "typLookUpEdit";
        this.typLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
    new(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.typLookUpEdit.Properties.DataSource = this.typPracovniSkupinyComboboxModelBindingSource;
        this.typLookUpEdit.Properties.DisplayMember = "Nazev";
        this.typLookUpEdit.Properties.NullText = "";
        this.typLookUpEdit.Properties.NullValuePrompt = "Zvolte typ...";
        this.typLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
        this.typLookUpEdit.Size = new System.Drawing.Size(854, 30);
        this.typLookUpEdit.TabIndex = 10;
        this.typLookUpEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.typLookUpEdit_EditValueChanging);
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
        this.osobyMechanizaceTableLayoutPanel.Location = new System.Drawing.Point(3, 163);
        this.osobyMechanizaceTableLayoutPanel.Name = "osobyMechanizaceTableLayoutPanel";
        this.osobyMechanizaceTableLayoutPanel.RowCount = 1;
        this.osobyMechanizaceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.osobyMechanizaceTableLayoutPanel.Size = new System.Drawing.Size(954, 326);
        this.osobyMechanizaceTableLayoutPanel.TabIndex = 13;
        // 
        // mechanizaceGroupControl
        // 
        this.mechanizaceGroupControl.Controls.Add(this.mechanizaceUC);
        this.mechanizaceGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mechanizaceGroupControl.Location = new System.Drawing.Point(480, 3);
        this.mechanizaceGroupControl.Name = "mechanizaceGroupControl";
        this.mechanizaceGroupControl.Size = new System.Drawing.Size(471, 320);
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
        this.mechanizaceUC.Size = new System.Drawing.Size(467, 295);
        this.mechanizaceUC.StavbaID = 0;
        this.mechanizaceUC.TabIndex = 0;
        // 
        // osobyGroupControl
        // 
        this.osobyGroupControl.Controls.Add(this.osobyUC);
        this.osobyGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.osobyGroupControl.Location = new System.Drawing.Point(3, 3);
        this.osobyGroupControl.Name = "osobyGroupControl";
        this.osobyGroupControl.Size = new System.Drawing.Size(471, 320);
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
        this.osobyUC.Size = new System.Drawing.Size(467, 295);
        this.osobyUC.StavbaID = 0;
        this.osobyUC.TabIndex = 0;
        // 
        // PracovniSkupinaInsertUpdateUC
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "PracovniSkupinaInsertUpdateUC";
        this.Size = new System.Drawing.Size(960, 540);
        this.Load += new System.EventHandler(this.PracovniSkupinaInsertUC_Load);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stavbaTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firmaLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.firmaComboboxModelBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typLookUpEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.typPracovniSkupinyComboboxModelBindingSource)).EndInit();
        this.osobyMechanizaceTableLayoutPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mechanizaceGroupControl)).EndInit();
        this.mechanizaceGroupControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.osobyGroupControl)).EndInit();
        this.osobyGroupControl.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private DevExpress.XtraEditors.LabelControl stavbaLabelControl;
    private DevExpress.XtraEditors.LabelControl nazevLabelControl;
    private DevExpress.XtraEditors.TextEdit nazevTextEdit;
    private DevExpress.XtraEditors.TextEdit stavbaTextEdit;
    private DevExpress.XtraEditors.LabelControl typLabelControl;
    private DevExpress.XtraEditors.LabelControl firmaLabelControl;
    private DevExpress.XtraEditors.LookUpEdit firmaLookUpEdit;
    private DevExpress.XtraEditors.LookUpEdit typLookUpEdit;
    private DevExpress.XtraEditors.GroupControl mechanizaceGroupControl;
    private DevExpress.XtraEditors.GroupControl osobyGroupControl;
    private System.Windows.Forms.BindingSource firmaComboboxModelBindingSource;
    private System.Windows.Forms.BindingSource typPracovniSkupinyComboboxModelBindingSource;
    private TypyStrojuVPracovniSkupineAdministraceUC mechanizaceUC;
    private OsobyVPracovniSkupineAdministraceUC osobyUC;
    private System.Windows.Forms.TableLayoutPanel osobyMechanizaceTableLayoutPanel;
}
