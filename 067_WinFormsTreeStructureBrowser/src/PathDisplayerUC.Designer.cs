namespace WinForms.TreeStructureBrowser
{
    partial class PathDisplayerUC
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
            DevExpress.XtraEditors.BreadCrumbNode rootBreadCrumbNode = new DevExpress.XtraEditors.BreadCrumbNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathDisplayerUC));
            this.pathDisplayer = new DevExpress.XtraEditors.BreadCrumbEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pathDisplayer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pathDisplayer
            // 
            this.pathDisplayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathDisplayer.Location = new System.Drawing.Point(0, 0);
            this.pathDisplayer.Margin = new System.Windows.Forms.Padding(0);
            this.pathDisplayer.Name = "pathDisplayer";
            this.pathDisplayer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            rootBreadCrumbNode.Caption = "Root";
            rootBreadCrumbNode.Value = "Root";
            this.pathDisplayer.Properties.Nodes.AddRange(new DevExpress.XtraEditors.BreadCrumbNode[] {
            rootBreadCrumbNode});
            this.pathDisplayer.Properties.ReadOnly = true;
            this.pathDisplayer.Properties.RootGlyph = ((System.Drawing.Image)(resources.GetObject("pathDisplayer.Properties.RootGlyph")));
            this.pathDisplayer.Properties.UseReadOnlyAppearance = false;
            this.pathDisplayer.Size = new System.Drawing.Size(637, 34);
            this.pathDisplayer.TabIndex = 2;
            this.pathDisplayer.SelectedNodeChanged += new DevExpress.XtraEditors.BreadCrumbSelectedNodeChangedEventHandler(this.pathDisplayer_SelectedNodeChanged);
            // 
            // PathDisplayerUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pathDisplayer);
            this.Name = "PathDisplayerUC";
            this.Size = new System.Drawing.Size(637, 34);
            ((System.ComponentModel.ISupportInitialize)(this.pathDisplayer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.BreadCrumbEdit pathDisplayer;
    }
}
