namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    partial class CertifikatZmenaObrazkuPodpisuUC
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
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.selectImageButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Padding = new System.Windows.Forms.Padding(5);
            // 
            // pictureEdit
            // 
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // selectImageButton
            // 
            this.selectImageButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectImageButton.Name = "selectImageButton";
            this.selectImageButton.Size = new System.Drawing.Size(500, 36);
            this.selectImageButton.Text = "Vybrat nový obrázek ...";
            this.selectImageButton.Click += new System.EventHandler(this.selectImageButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(500, 36);
            this.saveButton.Text = "Uložit obrázek podpisu";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(500, 36);
            this.deleteButton.Text = "Odstranit obrázek podpisu";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // CertifikatZmenaObrazkuPodpisuUC
            // 
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.selectImageButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.deleteButton);
            this.Name = "CertifikatZmenaObrazkuPodpisuUC";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.CertifikatZmenaObrazkuPodpisuUC_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.SimpleButton selectImageButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
    }
}
