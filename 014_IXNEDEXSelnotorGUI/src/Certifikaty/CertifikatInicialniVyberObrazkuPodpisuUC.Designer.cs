namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    partial class CertifikatInicialniVyberObrazkuPodpisuUC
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
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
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
            this.selectImageButton.Text = "Vybrat obrázek ...";
            this.selectImageButton.Click += new System.EventHandler(this.selectImageButton_Click);
            // 
            // confirmButton
            // 
            this.confirmButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(500, 36);
            this.confirmButton.Text = "Potvrdit";
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // CertifikatInicialniVyberObrazkuPodpisuUC
            // 
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.selectImageButton);
            this.Controls.Add(this.confirmButton);
            this.Name = "CertifikatInicialniVyberObrazkuPodpisuUC";
            this.Size = new System.Drawing.Size(500, 350);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.SimpleButton selectImageButton;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
    }
}
