namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti
{
    partial class PouzitiPracovnichSkupinUC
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PouzitiPracovnichSkupinUC));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.stavebniDenikTextBox = new DevExpress.XtraEditors.TextEdit();
            this.stavbaTextBox = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.datumTextBox = new DevExpress.XtraEditors.TextEdit();
            this.zaznamIDTextBox = new DevExpress.XtraEditors.TextEdit();
            this.copyOsobyTextButton = new DevExpress.XtraEditors.SimpleButton();
            this.copyMechanizaceTextButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveWithOverwriteButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stavebniDenikTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumTextBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznamIDTextBox.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.tabControl.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "Přidat další pracovní skupiny", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", null, null)});
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Always;
            this.tabControl.Location = new System.Drawing.Point(2, 23);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(950, 381);
            this.tabControl.TabIndex = 0;
            this.tabControl.CloseButtonClick += new System.EventHandler(this.xtraTabControl_CloseButtonClick);
            this.tabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.tabControl_CustomHeaderButtonClick);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.groupControl1, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl4, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.stavebniDenikTextBox, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.stavbaTextBox, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.datumTextBox, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.zaznamIDTextBox, 3, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(960, 540);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel.SetColumnSpan(this.groupControl1, 4);
            this.groupControl1.Controls.Add(this.tabControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 83);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(954, 406);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Pracovní skupiny";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(483, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(194, 34);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Stavba";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(194, 34);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Stavební deník";
            // 
            // stavebniDenikTextBox
            // 
            this.stavebniDenikTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stavebniDenikTextBox.Location = new System.Drawing.Point(203, 5);
            this.stavebniDenikTextBox.Name = "stavebniDenikTextBox";
            this.stavebniDenikTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.stavebniDenikTextBox.Size = new System.Drawing.Size(274, 30);
            this.stavebniDenikTextBox.TabIndex = 11;
            // 
            // stavbaTextBox
            // 
            this.stavbaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stavbaTextBox.Location = new System.Drawing.Point(683, 5);
            this.stavbaTextBox.Name = "stavbaTextBox";
            this.stavbaTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.stavbaTextBox.Size = new System.Drawing.Size(274, 30);
            this.stavbaTextBox.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(194, 34);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Datum denního záznamu";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(483, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(194, 34);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "ID denního záznamu";
            // 
            // datumTextBox
            // 
            this.datumTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.datumTextBox.Location = new System.Drawing.Point(203, 45);
            this.datumTextBox.Name = "datumTextBox";
            this.datumTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.datumTextBox.Size = new System.Drawing.Size(274, 30);
            this.datumTextBox.TabIndex = 6;
            // 
            // zaznamIDTextBox
            // 
            this.zaznamIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.zaznamIDTextBox.Location = new System.Drawing.Point(683, 45);
            this.zaznamIDTextBox.Name = "zaznamIDTextBox";
            this.zaznamIDTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.zaznamIDTextBox.Size = new System.Drawing.Size(274, 30);
            this.zaznamIDTextBox.TabIndex = 7;
            // 
            // copyOsobyTextButton
            // 
            this.copyOsobyTextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyOsobyTextButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.copyOsobyTextButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("copyOsobyTextButton.ImageOptions.SvgImage")));
            this.copyOsobyTextButton.Location = new System.Drawing.Point(3, 3);
            this.copyOsobyTextButton.Name = "copyOsobyTextButton";
            this.copyOsobyTextButton.Size = new System.Drawing.Size(471, 36);
            this.copyOsobyTextButton.TabIndex = 6;
            this.copyOsobyTextButton.Text = "Zkopírovat text osob";
            this.copyOsobyTextButton.Click += new System.EventHandler(this.copyOsobyTextButton_Click);
            // 
            // copyMechanizaceTextButton
            // 
            this.copyMechanizaceTextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyMechanizaceTextButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.copyMechanizaceTextButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("copyMechanizaceTextButton.ImageOptions.SvgImage")));
            this.copyMechanizaceTextButton.Location = new System.Drawing.Point(480, 3);
            this.copyMechanizaceTextButton.Name = "copyMechanizaceTextButton";
            this.copyMechanizaceTextButton.Size = new System.Drawing.Size(471, 36);
            this.copyMechanizaceTextButton.TabIndex = 7;
            this.copyMechanizaceTextButton.Text = "Zkopírovat text mechanizace";
            this.copyMechanizaceTextButton.Click += new System.EventHandler(this.copyMechanizaceTextButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Name = "saveButton";
            this.saveButton.TabIndex = 8;
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // saveWithOverwriteButton
            // 
            this.saveWithOverwriteButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveWithOverwriteButton.Name = "saveWithOverwriteButton";
            this.saveWithOverwriteButton.TabIndex = 9;
            this.saveWithOverwriteButton.Text = "Uložit s přepsáním";
            this.saveWithOverwriteButton.Click += new System.EventHandler(this.saveWithOverwriteButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.saveButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.saveWithOverwriteButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.copyMechanizaceTextButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.copyOsobyTextButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 495);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(954, 42);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // PouzitiPracovnichSkupinUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PouzitiPracovnichSkupinUC";
            this.Size = new System.Drawing.Size(960, 540);
            this.Load += new System.EventHandler(this.PouzitiPracovnichSkupinUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stavebniDenikTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumTextBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznamIDTextBox.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit zaznamIDTextBox;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit stavbaTextBox;
        private DevExpress.XtraEditors.TextEdit datumTextBox;
        private DevExpress.XtraEditors.TextEdit stavebniDenikTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton copyMechanizaceTextButton;
        private DevExpress.XtraEditors.SimpleButton copyOsobyTextButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton saveWithOverwriteButton;
    }
}
