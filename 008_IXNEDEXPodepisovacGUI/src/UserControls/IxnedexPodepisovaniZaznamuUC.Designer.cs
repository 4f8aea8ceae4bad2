namespace IXNEDEX.Podepisovac.GUI.UserControls
{
    partial class IxnedexPodepisovaniZaznamuUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IxnedexPodepisovaniZaznamuUC));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.logoPictureBox = new DevExpress.XtraEditors.PictureEdit();
            this.openPdfButton = new DevExpress.XtraEditors.SimpleButton();
            this.signAndSubmitDropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.signBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.signAndUploadBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.downloadPdfButton = new DevExpress.XtraEditors.SimpleButton();
            this.openSignedDocumentButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.documentIDTextBox = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIDTextBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 6;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.openPdfButton, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.signAndSubmitDropDownButton, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.downloadPdfButton, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.openSignedDocumentButton, 3, 2);
            this.tableLayoutPanel.Controls.Add(this.resetButton, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.documentIDTextBox, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(593, 441);
            this.tableLayoutPanel.TabIndex = 6;
            // 
            // logoPictureBox
            // 
            this.tableLayoutPanel.SetColumnSpan(this.logoPictureBox, 6);
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureBox.EditValue = global::IXNEDEX.Podepisovac.GUI.Properties.Resources.torlador_logo_2024_300DPI;
            this.logoPictureBox.Location = new System.Drawing.Point(11, 3);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.logoPictureBox.Properties.Appearance.Options.UseBackColor = true;
            this.logoPictureBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoPictureBox.Properties.ReadOnly = true;
            this.logoPictureBox.Properties.ShowMenu = false;
            this.logoPictureBox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.logoPictureBox.Size = new System.Drawing.Size(571, 126);
            this.logoPictureBox.TabIndex = 8;
            // 
            // openPdfButton
            // 
            this.openPdfButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.openPdfButton.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.openPdfButton.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.openPdfButton.Appearance.Options.UseFont = true;
            this.openPdfButton.Appearance.Options.UseImage = true;
            this.openPdfButton.AppearanceDisabled.Options.UseImage = true;
            this.openPdfButton.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.openPdfButton, 3);
            this.openPdfButton.ImageOptions.Image = global::IXNEDEX.Podepisovac.GUI.Properties.Resources.PDF_64;
            this.openPdfButton.Location = new System.Drawing.Point(50, 249);
            this.openPdfButton.Name = "openPdfButton";
            this.openPdfButton.Padding = new System.Windows.Forms.Padding(3);
            this.openPdfButton.Size = new System.Drawing.Size(204, 74);
            this.openPdfButton.TabIndex = 4;
            this.openPdfButton.Text = "Otevřít dokument";
            this.openPdfButton.ToolTip = "Otevře načtený dokument v prohlížeči PDF souborů.";
            this.openPdfButton.Click += new System.EventHandler(this.openDocumentButton_Click);
            // 
            // signAndSubmitDropDownButton
            // 
            this.signAndSubmitDropDownButton.Appearance.FontSizeDelta = 4;
            this.signAndSubmitDropDownButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(177)))), ((int)(((byte)(44)))));
            this.signAndSubmitDropDownButton.Appearance.Options.UseFont = true;
            this.signAndSubmitDropDownButton.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel.SetColumnSpan(this.signAndSubmitDropDownButton, 3);
            this.signAndSubmitDropDownButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.signAndSubmitDropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.SplitButton;
            this.signAndSubmitDropDownButton.DropDownControl = this.popupMenu1;
            this.signAndSubmitDropDownButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("signAndSubmitDropDownButton.ImageOptions.Image")));
            this.signAndSubmitDropDownButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.signAndSubmitDropDownButton.Location = new System.Drawing.Point(16, 361);
            this.signAndSubmitDropDownButton.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.signAndSubmitDropDownButton.Name = "signAndSubmitDropDownButton";
            this.signAndSubmitDropDownButton.Size = new System.Drawing.Size(272, 71);
            this.signAndSubmitDropDownButton.TabIndex = 12;
            this.signAndSubmitDropDownButton.Text = "Podepsat a odeslat";
            this.signAndSubmitDropDownButton.ToolTip = "Elektronicky podepíše načtený dokument a odešle ho do systému.";
            this.signAndSubmitDropDownButton.Click += new System.EventHandler(this.signButton_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.signBarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.signAndUploadBarButton)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // signBarButton
            // 
            this.signBarButton.Caption = "Podepsat";
            this.signBarButton.Id = 2;
            this.signBarButton.Name = "signBarButton";
            this.signBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.signBarButton_ItemClick);
            // 
            // signAndUploadBarButton
            // 
            this.signAndUploadBarButton.Caption = "Podepsat a odeslat";
            this.signAndUploadBarButton.Id = 3;
            this.signAndUploadBarButton.Name = "signAndUploadBarButton";
            this.signAndUploadBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.signAndSubmitBarButton_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.signBarButton,
            this.signAndUploadBarButton});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(593, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 441);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(593, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 441);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(593, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 441);
            // 
            // downloadPdfButton
            // 
            this.downloadPdfButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.downloadPdfButton.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.downloadPdfButton.Appearance.Options.UseFont = true;
            this.downloadPdfButton.Location = new System.Drawing.Point(395, 156);
            this.downloadPdfButton.Name = "downloadPdfButton";
            this.downloadPdfButton.Size = new System.Drawing.Size(90, 40);
            this.downloadPdfButton.TabIndex = 2;
            this.downloadPdfButton.Text = "Načíst";
            this.downloadPdfButton.ToolTip = "Podle zadaného kódu dokumentu načte jeho PDF ze systému. Pak lze podepsat a odeslat do systému.";
            this.downloadPdfButton.Click += new System.EventHandler(this.downloadPdfButton_Click);
            // 
            // openSignedDocumentButton
            // 
            this.openSignedDocumentButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.openSignedDocumentButton.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.openSignedDocumentButton.Appearance.Options.UseFont = true;
            this.openSignedDocumentButton.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.openSignedDocumentButton, 3);
            this.openSignedDocumentButton.ImageOptions.Image = global::IXNEDEX.Podepisovac.GUI.Properties.Resources.PDF_64;
            this.openSignedDocumentButton.Location = new System.Drawing.Point(299, 249);
            this.openSignedDocumentButton.Name = "openSignedDocumentButton";
            this.openSignedDocumentButton.Padding = new System.Windows.Forms.Padding(3);
            this.openSignedDocumentButton.Size = new System.Drawing.Size(283, 74);
            this.openSignedDocumentButton.TabIndex = 11;
            this.openSignedDocumentButton.Text = "Otevřít podepsaný dokument";
            this.openSignedDocumentButton.ToolTip = "Otevře podepsaný dokument v prohlížeči PDF souborů.";
            this.openSignedDocumentButton.Click += new System.EventHandler(this.openSignedDocumentButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Appearance.FontSizeDelta = 4;
            this.resetButton.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(74)))), ((int)(((byte)(56)))));
            this.resetButton.Appearance.Options.UseFont = true;
            this.resetButton.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel.SetColumnSpan(this.resetButton, 3);
            this.resetButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resetButton.ImageOptions.Image")));
            this.resetButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.resetButton.ImageOptions.ImageToTextIndent = 10;
            this.resetButton.Location = new System.Drawing.Point(304, 361);
            this.resetButton.Margin = new System.Windows.Forms.Padding(8, 9, 8, 9);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(273, 71);
            this.resetButton.TabIndex = 7;
            this.resetButton.Text = "Zrušit";
            this.resetButton.ToolTip = "Resetuje formulář - pak lze zadat kód jiného dokumentu.";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // documentIDTextBox
            // 
            this.documentIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.documentIDTextBox, 3);
            this.documentIDTextBox.EditValue = "";
            this.documentIDTextBox.Location = new System.Drawing.Point(124, 159);
            this.documentIDTextBox.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.documentIDTextBox.Name = "documentIDTextBox";
            this.documentIDTextBox.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.documentIDTextBox.Properties.Appearance.Options.UseFont = true;
            this.documentIDTextBox.Properties.NullValuePrompt = "Zadejte ID záznamu";
            this.documentIDTextBox.Properties.Padding = new System.Windows.Forms.Padding(3);
            this.documentIDTextBox.Size = new System.Drawing.Size(248, 32);
            this.documentIDTextBox.TabIndex = 1;
            this.documentIDTextBox.TextChanged += new System.EventHandler(this.documentIDTextBox_TextChanged);
            // 
            // IxnedexPodepisovaniZaznamuUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "IxnedexPodepisovaniZaznamuUC";
            this.Size = new System.Drawing.Size(593, 441);
            this.Load += new System.EventHandler(this.IxnedexDocumentSigningUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIDTextBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton downloadPdfButton;
        private DevExpress.XtraEditors.TextEdit documentIDTextBox;
        private DevExpress.XtraEditors.PictureEdit logoPictureBox;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraEditors.SimpleButton openPdfButton;
        private DevExpress.XtraEditors.SimpleButton openSignedDocumentButton;
        private DevExpress.XtraEditors.DropDownButton signAndSubmitDropDownButton;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem signBarButton;
        private DevExpress.XtraBars.BarButtonItem signAndUploadBarButton;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
