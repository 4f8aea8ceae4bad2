namespace IXNEDEX.Podepisovac.GUI
{
    partial class HelpWindow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.helpTextMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // helpTextMemoEdit
            // 
            this.helpTextMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpTextMemoEdit.Name = "helpTextMemoEdit";
            this.helpTextMemoEdit.Properties.ReadOnly = true;
            this.helpTextMemoEdit.Text = "1. Přihlaste se (Přihlásit ve stavovém řádku).\r\n" +
                "2. Zadejte ID záznamu (nebo otevřete odkaz z webové aplikace) a klikněte na Načíst.\r\n" +
                "3. Dokument si můžete prohlédnout tlačítkem Otevřít dokument.\r\n" +
                "4. Klikněte na Podepsat a odeslat a vyberte certifikát pro elektronický podpis.\r\n" +
                "5. Podepsaný dokument se odešle do IXNEDEX; Zrušit vyprázdní formulář.";
            // 
            // HelpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 200);
            this.Controls.Add(this.helpTextMemoEdit);
            this.Name = "HelpWindow";
            this.Text = "Nápověda";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit helpTextMemoEdit;
    }
}
