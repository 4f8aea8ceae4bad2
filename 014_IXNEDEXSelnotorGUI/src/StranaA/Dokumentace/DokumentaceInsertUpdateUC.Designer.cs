namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    partial class DokumentaceInsertUpdateUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DokumentaceInsertUpdateUC));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cisloRevizeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cisloRevizeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.stupenProjektoveDokumentaceLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.stupenProjektoveDokumentaceComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.autorFirmaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.autorOdpovednyProjektanttextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cisloJednaciTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datumVydaniDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.typDokumentaceLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typDokumentaceStavbyComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cisloRevizeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stupenProjektoveDokumentaceLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stupenProjektoveDokumentaceComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorFirmaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorOdpovednyProjektanttextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cisloJednaciTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumVydaniDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumVydaniDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentaceLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentaceStavbyComboBoxModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 123);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(144, 34);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Autor - firma";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(144, 34);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Typ";
            // 
            // saveButton
            // 
            this.saveButton.Enabled = false;
            this.saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveButton.ImageOptions.SvgImage")));
            this.saveButton.Location = new System.Drawing.Point(153, 323);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(344, 42);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.cisloRevizeTextEdit, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.cisloRevizeLabelControl, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.stupenProjektoveDokumentaceLookUpEdit, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.autorFirmaTextEdit, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.autorOdpovednyProjektanttextEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.cisloJednaciTextEdit, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl8, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl7, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl6, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl4, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.datumVydaniDateEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.typDokumentaceLookUpEdit, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.saveButton, 1, 8);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 9;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(500, 368);
            this.tableLayoutPanel.TabIndex = 27;
            // 
            // cisloRevizeTextEdit
            // 
            this.cisloRevizeTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cisloRevizeTextEdit.Location = new System.Drawing.Point(153, 285);
            this.cisloRevizeTextEdit.Name = "cisloRevizeTextEdit";
            this.cisloRevizeTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.cisloRevizeTextEdit.Size = new System.Drawing.Size(344, 30);
            this.cisloRevizeTextEdit.TabIndex = 45;
            // 
            // cisloRevizeLabelControl
            // 
            this.cisloRevizeLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cisloRevizeLabelControl.Location = new System.Drawing.Point(3, 283);
            this.cisloRevizeLabelControl.Name = "cisloRevizeLabelControl";
            this.cisloRevizeLabelControl.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.cisloRevizeLabelControl.Size = new System.Drawing.Size(144, 34);
            this.cisloRevizeLabelControl.TabIndex = 44;
            this.cisloRevizeLabelControl.Text = "Číslo revize";
            // 
            // stupenProjektoveDokumentaceLookUpEdit
            // 
            this.stupenProjektoveDokumentaceLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stupenProjektoveDokumentaceLookUpEdit.Location = new System.Drawing.Point(153, 205);
            this.stupenProjektoveDokumentaceLookUpEdit.Name = "stupenProjektoveDokumentaceLookUpEdit";
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.DataSource = this.stupenProjektoveDokumentaceComboBoxModelBindingSource;
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.DisplayMember = "Nazev";
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.NullText = "";
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.stupenProjektoveDokumentaceLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.stupenProjektoveDokumentaceLookUpEdit.Size = new System.Drawing.Size(344, 30);
            this.stupenProjektoveDokumentaceLookUpEdit.TabIndex = 43;
            // 
            // stupenProjektoveDokumentaceComboBoxModelBindingSource
            // 
            this.stupenProjektoveDokumentaceComboBoxModelBindingSource.DataSource = typeof(StupenProjektoveDokumentaceComboBoxModel);
            // 
            // autorFirmaTextEdit
            // 
            this.autorFirmaTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.autorFirmaTextEdit.Location = new System.Drawing.Point(153, 125);
            this.autorFirmaTextEdit.Name = "autorFirmaTextEdit";
            this.autorFirmaTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.autorFirmaTextEdit.Size = new System.Drawing.Size(344, 30);
            this.autorFirmaTextEdit.TabIndex = 42;
            // 
            // autorOdpovednyProjektanttextEdit
            // 
            this.autorOdpovednyProjektanttextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.autorOdpovednyProjektanttextEdit.Location = new System.Drawing.Point(153, 85);
            this.autorOdpovednyProjektanttextEdit.Name = "autorOdpovednyProjektanttextEdit";
            this.autorOdpovednyProjektanttextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.autorOdpovednyProjektanttextEdit.Size = new System.Drawing.Size(344, 30);
            this.autorOdpovednyProjektanttextEdit.TabIndex = 41;
            // 
            // cisloJednaciTextEdit
            // 
            this.cisloJednaciTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cisloJednaciTextEdit.Location = new System.Drawing.Point(153, 245);
            this.cisloJednaciTextEdit.Name = "cisloJednaciTextEdit";
            this.cisloJednaciTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.cisloJednaciTextEdit.Size = new System.Drawing.Size(344, 30);
            this.cisloJednaciTextEdit.TabIndex = 40;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl8.Location = new System.Drawing.Point(3, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(144, 34);
            this.labelControl8.TabIndex = 35;
            this.labelControl8.Text = "Autor - odpovědný projektant";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(3, 43);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(144, 34);
            this.labelControl7.TabIndex = 34;
            this.labelControl7.Text = "Datum vydání";
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(144, 34);
            this.labelControl6.TabIndex = 33;
            this.labelControl6.Text = "Název";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 243);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(144, 34);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Číslo jednací (nepovinné)";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 203);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(144, 34);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Stupeň projektové dokumentace";
            // 
            // nazevTextEdit
            // 
            this.nazevTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nazevTextEdit.Location = new System.Drawing.Point(153, 5);
            this.nazevTextEdit.Name = "nazevTextEdit";
            this.nazevTextEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.nazevTextEdit.Size = new System.Drawing.Size(344, 30);
            this.nazevTextEdit.TabIndex = 30;
            // 
            // datumVydaniDateEdit
            // 
            this.datumVydaniDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.datumVydaniDateEdit.EditValue = null;
            this.datumVydaniDateEdit.Location = new System.Drawing.Point(153, 45);
            this.datumVydaniDateEdit.Name = "datumVydaniDateEdit";
            this.datumVydaniDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.datumVydaniDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datumVydaniDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datumVydaniDateEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.datumVydaniDateEdit.Size = new System.Drawing.Size(344, 30);
            this.datumVydaniDateEdit.TabIndex = 19;
            // 
            // typDokumentaceLookUpEdit
            // 
            this.typDokumentaceLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.typDokumentaceLookUpEdit.Location = new System.Drawing.Point(153, 165);
            this.typDokumentaceLookUpEdit.Name = "typDokumentaceLookUpEdit";
            this.typDokumentaceLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.typDokumentaceLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typDokumentaceLookUpEdit.Properties.DataSource = this.typDokumentaceStavbyComboBoxModelBindingSource;
            this.typDokumentaceLookUpEdit.Properties.DisplayMember = "Nazev";
            this.typDokumentaceLookUpEdit.Properties.NullText = "";
            this.typDokumentaceLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.typDokumentaceLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.typDokumentaceLookUpEdit.Size = new System.Drawing.Size(344, 30);
            this.typDokumentaceLookUpEdit.TabIndex = 36;
            this.typDokumentaceLookUpEdit.EditValueChanged += new System.EventHandler(this.typDokumentaceLookUpEdit_EditValueChanged);
            // 
            // typDokumentaceStavbyComboBoxModelBindingSource
            // 
            this.typDokumentaceStavbyComboBoxModelBindingSource.DataSource = typeof(TypDokumentaceStavbyComboBoxModel);
            // 
            // DokumentaceInsertUpdateUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "DokumentaceInsertUpdateUC";
            this.Size = new System.Drawing.Size(500, 368);
            this.Load += new System.EventHandler(this.DokumentaceInsertUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cisloRevizeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stupenProjektoveDokumentaceLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stupenProjektoveDokumentaceComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorFirmaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autorOdpovednyProjektanttextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cisloJednaciTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumVydaniDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumVydaniDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentaceLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentaceStavbyComboBoxModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit datumVydaniDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.LookUpEdit typDokumentaceLookUpEdit;
        private DevExpress.XtraEditors.TextEdit cisloJednaciTextEdit;
        private DevExpress.XtraEditors.TextEdit autorOdpovednyProjektanttextEdit;
        private DevExpress.XtraEditors.TextEdit autorFirmaTextEdit;
        private System.Windows.Forms.BindingSource typDokumentaceStavbyComboBoxModelBindingSource;
        private DevExpress.XtraEditors.LookUpEdit stupenProjektoveDokumentaceLookUpEdit;
        private System.Windows.Forms.BindingSource stupenProjektoveDokumentaceComboBoxModelBindingSource;
        private DevExpress.XtraEditors.TextEdit cisloRevizeTextEdit;
        private DevExpress.XtraEditors.LabelControl cisloRevizeLabelControl;
    }
}
