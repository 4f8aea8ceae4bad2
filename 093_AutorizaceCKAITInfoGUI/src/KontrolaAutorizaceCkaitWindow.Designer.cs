namespace AutorizaceCKAITInfo.GUI
{
    partial class KontrolaAutorizaceCkaitWindow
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
            this.cisloLabel = new DevExpress.XtraEditors.LabelControl();
            this.cisloTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.overitButton = new DevExpress.XtraEditors.SimpleButton();
            this.vysledekMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // cisloLabel
            // 
            this.cisloLabel.Location = new System.Drawing.Point(12, 15);
            this.cisloLabel.Name = "cisloLabel";
            this.cisloLabel.Text = "Číslo autorizace ČKAIT";
            // 
            // cisloTextEdit
            // 
            this.cisloTextEdit.Location = new System.Drawing.Point(160, 12);
            this.cisloTextEdit.Name = "cisloTextEdit";
            this.cisloTextEdit.Size = new System.Drawing.Size(200, 22);
            // 
            // overitButton
            // 
            this.overitButton.Location = new System.Drawing.Point(370, 10);
            this.overitButton.Name = "overitButton";
            this.overitButton.Size = new System.Drawing.Size(150, 26);
            this.overitButton.Text = "Ověřit";
            this.overitButton.Click += new System.EventHandler(this.overitButton_Click);
            // 
            // vysledekMemoEdit
            // 
            this.vysledekMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vysledekMemoEdit.Name = "vysledekMemoEdit";
            this.vysledekMemoEdit.Properties.ReadOnly = true;
            // 
            // KontrolaAutorizaceCkaitWindow
            // 
            this.AcceptButton = this.overitButton;
            this.ClientSize = new System.Drawing.Size(532, 260);
            this.Controls.Add(this.vysledekMemoEdit);
            this.Controls.Add(new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 44, Controls = { this.cisloLabel, this.cisloTextEdit, this.overitButton } });
            this.Name = "KontrolaAutorizaceCkaitWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ověření/nalezení autorizace ČKAIT podle čísla";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl cisloLabel;
        private DevExpress.XtraEditors.TextEdit cisloTextEdit;
        private DevExpress.XtraEditors.SimpleButton overitButton;
        private DevExpress.XtraEditors.MemoEdit vysledekMemoEdit;
    }
}
