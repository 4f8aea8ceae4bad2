namespace WinForms.TreeStructureBrowser
{
    partial class TreeBrowserWindow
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
            this.treeBrowserUC = new TreeBrowserUC();
            this.SuspendLayout();
            // 
            // treeBrowserUC
            // 
            this.treeBrowserUC.CollapseNodeOnSelected = true;
            this.treeBrowserUC.CollapseSiblingsOnExpandingSelectedMode = TreeListExpandCollapseMode.SINGLE_NODE;
            this.treeBrowserUC.CollapseSiblingsOnSelected = true;
            this.treeBrowserUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeBrowserUC.ExpandNodeOnSelected = true;
            this.treeBrowserUC.Location = new System.Drawing.Point(0, 0);
            this.treeBrowserUC.Name = "treeBrowserUC";
            this.treeBrowserUC.NodeCollapseModeOnSelected = TreeListExpandCollapseMode.SINGLE_NODE;
            this.treeBrowserUC.NodeExpandModeOnSelected = TreeListExpandCollapseMode.SINGLE_NODE;
            this.treeBrowserUC.ReloadButtonEnabled = true;
            this.treeBrowserUC.ReloadButtonVisible = true;
            this.treeBrowserUC.ResetSelectionButtonEnabled = true;
            this.treeBrowserUC.ResetSelectionButtonVisible = true;
            this.treeBrowserUC.RowHeightMultiplier = 2.5F;
            this.treeBrowserUC.SearchButtonEnabled = true;
            this.treeBrowserUC.SearchButtonVisible = true;
            this.treeBrowserUC.Size = new System.Drawing.Size(800, 450);
            this.treeBrowserUC.TabIndex = 1;
            this.treeBrowserUC.SelectedObjectChanged += new System.EventHandler<TreeSelectorEventArgs>(this.stavebniObjektPicker_SelectedObjectChanged);
            this.treeBrowserUC.ReloadButtonClicked += new System.EventHandler(this.stavebniObjektPicker_ReloadButtonClicked);
            // 
            // TreeBrowserWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.treeBrowserUC);
            this.Name = "TreeBrowserWindow";
            this.Text = "TreeBrowserWindow";
            this.ResumeLayout(false);
        }

        private TreeBrowserUC treeBrowserUC;
    }
}
