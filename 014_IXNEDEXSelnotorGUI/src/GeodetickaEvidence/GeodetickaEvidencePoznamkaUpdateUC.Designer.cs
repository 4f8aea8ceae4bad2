namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence {
    partial class GeodetickaEvidencePoznamkaUpdateUC {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeodetickaEvidencePoznamkaUpdateUC));
            poznamkaMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(poznamkaMemoEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // poznamkaMemoEdit
            // 
            poznamkaMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            poznamkaMemoEdit.Location = new System.Drawing.Point(0, 0);
            poznamkaMemoEdit.Name = "poznamkaMemoEdit";
            poznamkaMemoEdit.Size = new System.Drawing.Size(320, 152);
            poznamkaMemoEdit.TabIndex = 0;
            // 
            // saveButton
            // 
            saveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            saveButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
            saveButton.Location = new System.Drawing.Point(0, 152);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(320, 48);
            saveButton.TabIndex = 1;
            saveButton.Text = "Uložit";
            saveButton.Click += saveButton_Click;
            // 
            // GeodetickaEvidencePoznamkaUpdateUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(poznamkaMemoEdit);
            Controls.Add(saveButton);
            Name = "GeodetickaEvidencePoznamkaUpdateUC";
            Size = new System.Drawing.Size(320, 200);
            ((System.ComponentModel.ISupportInitialize)(poznamkaMemoEdit.Properties)).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit poznamkaMemoEdit;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
