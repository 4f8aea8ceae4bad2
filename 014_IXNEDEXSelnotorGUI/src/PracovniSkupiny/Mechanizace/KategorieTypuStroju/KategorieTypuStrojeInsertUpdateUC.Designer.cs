namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    partial class KategorieTypuStrojeInsertUpdateUC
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
            nazevLabel = new DevExpress.XtraEditors.LabelControl();
            nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            parentGroupControl = new DevExpress.XtraEditors.GroupControl();
            treeBrowserUC = new WinForms.TreeStructureBrowser.TreeBrowserUC();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            parentGroupControl.SuspendLayout();
            SuspendLayout();
            // 
            // nazevLabel
            // 
            nazevLabel.Dock = System.Windows.Forms.DockStyle.Top;
            nazevLabel.Name = "nazevLabel";
            nazevLabel.Padding = new System.Windows.Forms.Padding(3);
            nazevLabel.Text = "Název";
            // 
            // nazevTextEdit
            // 
            nazevTextEdit.Dock = System.Windows.Forms.DockStyle.Top;
            nazevTextEdit.Name = "nazevTextEdit";
            nazevTextEdit.Size = new System.Drawing.Size(600, 24);
            // 
            // parentGroupControl
            // 
            parentGroupControl.Controls.Add(treeBrowserUC);
            parentGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            parentGroupControl.Name = "parentGroupControl";
            parentGroupControl.Text = "Nadřazená kategorie (bez výběru = kategorie nejvyšší úrovně)";
            // 
            // treeBrowserUC
            // 
            treeBrowserUC.Dock = System.Windows.Forms.DockStyle.Fill;
            treeBrowserUC.Name = "treeBrowserUC";
            treeBrowserUC.ReloadButtonVisible = true;
            treeBrowserUC.ResetSelectionButtonVisible = true;
            treeBrowserUC.ReloadButtonClicked += treeBrowserUC_ReloadButtonClicked;
            // 
            // saveButton
            // 
            saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            saveButton.Enabled = false;
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(600, 40);
            saveButton.Text = "Uložit";
            saveButton.Click += saveButton_Click;
            // 
            // KategorieTypuStrojeInsertUpdateUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(parentGroupControl);
            Controls.Add(nazevTextEdit);
            Controls.Add(nazevLabel);
            Controls.Add(saveButton);
            Name = "KategorieTypuStrojeInsertUpdateUC";
            Size = new System.Drawing.Size(600, 500);
            Load += KategorieTypuStrojeInsertUpdateUC_Load;
            parentGroupControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl nazevLabel;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.GroupControl parentGroupControl;
        private WinForms.TreeStructureBrowser.TreeBrowserUC treeBrowserUC;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
