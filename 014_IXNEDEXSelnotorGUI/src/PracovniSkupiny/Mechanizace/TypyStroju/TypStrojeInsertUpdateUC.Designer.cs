namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju
{
    partial class TypStrojeInsertUpdateUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypStrojeInsertUpdateUC));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.modelLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.popisLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.popisMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.kategorieGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.treeBrowserUC = new WinForms.TreeStructureBrowser.TreeBrowserUC();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popisMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGroupControl)).BeginInit();
            this.kategorieGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.saveButton, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.modelLabelControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.popisLabelControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.popisMemoEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.kategorieGroupControl, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(773, 541);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // nazevTextEdit
            // 
            this.nazevTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevTextEdit.Location = new System.Drawing.Point(123, 3);
            this.nazevTextEdit.Name = "nazevTextEdit";
            this.nazevTextEdit.Properties.AutoHeight = false;
            this.nazevTextEdit.Size = new System.Drawing.Size(647, 34);
            this.nazevTextEdit.TabIndex = 6;
            // 
            // saveButton
            // 
            this.tableLayoutPanel.SetColumnSpan(this.saveButton, 2);
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.saveButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveButton.ImageOptions.SvgImage")));
            this.saveButton.Location = new System.Drawing.Point(3, 495);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(767, 43);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // modelLabelControl
            // 
            this.modelLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modelLabelControl.Location = new System.Drawing.Point(3, 3);
            this.modelLabelControl.Name = "modelLabelControl";
            this.modelLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.modelLabelControl.Size = new System.Drawing.Size(114, 34);
            this.modelLabelControl.TabIndex = 3;
            this.modelLabelControl.Text = "Výrobní označení";
            this.modelLabelControl.ToolTip = "Např. CAT 352";
            // 
            // popisLabelControl
            // 
            this.popisLabelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popisLabelControl.Location = new System.Drawing.Point(3, 43);
            this.popisLabelControl.Name = "popisLabelControl";
            this.popisLabelControl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.popisLabelControl.Size = new System.Drawing.Size(114, 84);
            this.popisLabelControl.TabIndex = 5;
            this.popisLabelControl.Text = "Parametr (nepovinné)";
            this.popisLabelControl.ToolTip = "Např. 8 t jako tonáž 8 tun";
            // 
            // popisMemoEdit
            // 
            this.popisMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popisMemoEdit.Location = new System.Drawing.Point(123, 43);
            this.popisMemoEdit.Name = "popisMemoEdit";
            this.popisMemoEdit.Size = new System.Drawing.Size(647, 84);
            this.popisMemoEdit.TabIndex = 7;
            // 
            // kategorieGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.kategorieGroupControl, 2);
            this.kategorieGroupControl.Controls.Add(this.treeBrowserUC);
            this.kategorieGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kategorieGroupControl.Location = new System.Drawing.Point(3, 133);
            this.kategorieGroupControl.Name = "kategorieGroupControl";
            this.kategorieGroupControl.Size = new System.Drawing.Size(767, 356);
            this.kategorieGroupControl.TabIndex = 0;
            this.kategorieGroupControl.Text = "\"Popis\" (kategorie typu stroje)";
            // 
            // treeBrowserUC
            // 
            this.treeBrowserUC.CollapseNodeOnSelected = true;
            this.treeBrowserUC.CollapseSiblingsOnExpandingSelectedMode = WinForms.TreeStructureBrowser.TreeListExpandCollapseMode.None;
            this.treeBrowserUC.CollapseSiblingsOnSelected = true;
            this.treeBrowserUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBrowserUC.ExpandNodeOnSelected = true;
            this.treeBrowserUC.LevelNameColumnFixedWidth = true;
            this.treeBrowserUC.LevelNameColumnWidth = 75;
            this.treeBrowserUC.Location = new System.Drawing.Point(2, 23);
            this.treeBrowserUC.Name = "treeBrowserUC";
            this.treeBrowserUC.NodeCollapseModeOnSelected = WinForms.TreeStructureBrowser.TreeListExpandCollapseMode.None;
            this.treeBrowserUC.NodeExpandModeOnSelected = WinForms.TreeStructureBrowser.TreeListExpandCollapseMode.None;
            this.treeBrowserUC.ReloadButtonEnabled = true;
            this.treeBrowserUC.ReloadButtonVisible = true;
            this.treeBrowserUC.ResetSelectionButtonEnabled = true;
            this.treeBrowserUC.ResetSelectionButtonVisible = true;
            this.treeBrowserUC.RowHeightMultiplier = 2.5F;
            this.treeBrowserUC.SearchButtonEnabled = true;
            this.treeBrowserUC.SearchButtonVisible = true;
            this.treeBrowserUC.ShowColumnHeaders = false;
            this.treeBrowserUC.ShowLevelNameColumn = false;
            this.treeBrowserUC.Size = new System.Drawing.Size(763, 331);
            this.treeBrowserUC.TabIndex = 0;
            this.treeBrowserUC.ReloadButtonClicked += new System.EventHandler(this.treeBrowserUC_ReloadButtonClicked);
            // 
            // TypStrojeInsertUpdateUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "TypStrojeInsertUpdateUC";
            this.Size = new System.Drawing.Size(773, 541);
            this.Load += new System.EventHandler(this.TypStrojeInsertUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazevTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popisMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGroupControl)).EndInit();
            this.kategorieGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.GroupControl kategorieGroupControl;
        private DevExpress.XtraEditors.LabelControl popisLabelControl;
        private DevExpress.XtraEditors.LabelControl modelLabelControl;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.MemoEdit popisMemoEdit;
        private WinForms.TreeStructureBrowser.TreeBrowserUC treeBrowserUC;
    }
}
