namespace IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek
{
    partial class ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.urlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pocetRazitekUrlTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.loginTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Adresa pro čerpání časových razítek", Dock = System.Windows.Forms.DockStyle.Fill }, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.urlTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Adresa pro zjištění počtu zbývajících razítek", Dock = System.Windows.Forms.DockStyle.Fill }, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.pocetRazitekUrlTextEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Přihlašovací jméno", Dock = System.Windows.Forms.DockStyle.Fill }, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.loginTextEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Heslo", Dock = System.Windows.Forms.DockStyle.Fill }, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.passwordTextEdit, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.saveButton, 1, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowCount = 5;
            for (int i = 0; i < 5; i++)
                this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // urlTextEdit, pocetRazitekUrlTextEdit, loginTextEdit, passwordTextEdit
            // 
            this.urlTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.urlTextEdit.Name = "urlTextEdit";
            this.pocetRazitekUrlTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pocetRazitekUrlTextEdit.Name = "pocetRazitekUrlTextEdit";
            this.loginTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginTextEdit.Name = "loginTextEdit";
            this.passwordTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.passwordTextEdit.Name = "passwordTextEdit";
            this.passwordTextEdit.Properties.UseSystemPasswordChar = true;
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(400, 30);
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC";
            this.Size = new System.Drawing.Size(700, 160);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.TextEdit urlTextEdit;
        private DevExpress.XtraEditors.TextEdit pocetRazitekUrlTextEdit;
        private DevExpress.XtraEditors.TextEdit loginTextEdit;
        private DevExpress.XtraEditors.TextEdit passwordTextEdit;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
