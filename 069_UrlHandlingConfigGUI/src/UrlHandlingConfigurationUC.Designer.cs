namespace UrlHandling.Config.GUI
{
    partial class UrlHandlingConfigurationUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkUrlProtocolRegistrationButton = new DevExpress.XtraEditors.SimpleButton();
            this.registerUrlProtocolButton = new DevExpress.XtraEditors.SimpleButton();
            this.unregisterUrlProtocolButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.checkUrlProtocolRegistrationButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.registerUrlProtocolButton, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.unregisterUrlProtocolButton, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(318, 135);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkUrlProtocolRegistrationButton
            // 
            this.checkUrlProtocolRegistrationButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkUrlProtocolRegistrationButton.Location = new System.Drawing.Point(3, 3);
            this.checkUrlProtocolRegistrationButton.Name = "checkUrlProtocolRegistrationButton";
            this.checkUrlProtocolRegistrationButton.Size = new System.Drawing.Size(312, 39);
            this.checkUrlProtocolRegistrationButton.TabIndex = 0;
            this.checkUrlProtocolRegistrationButton.Text = "Zkontrolovat stav";
            this.checkUrlProtocolRegistrationButton.Click += new System.EventHandler(this.checkUrlProtocolRegistrationButton_Click);
            // 
            // registerUrlProtocolButton
            // 
            this.registerUrlProtocolButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registerUrlProtocolButton.Location = new System.Drawing.Point(3, 48);
            this.registerUrlProtocolButton.Name = "registerUrlProtocolButton";
            this.registerUrlProtocolButton.Size = new System.Drawing.Size(312, 39);
            this.registerUrlProtocolButton.TabIndex = 1;
            this.registerUrlProtocolButton.Text = "Zaregistrovat URL protokol";
            this.registerUrlProtocolButton.Click += new System.EventHandler(this.registerUrlProtocolButton_Click);
            // 
            // unregisterUrlProtocolButton
            // 
            this.unregisterUrlProtocolButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unregisterUrlProtocolButton.Location = new System.Drawing.Point(3, 93);
            this.unregisterUrlProtocolButton.Name = "unregisterUrlProtocolButton";
            this.unregisterUrlProtocolButton.Size = new System.Drawing.Size(312, 39);
            this.unregisterUrlProtocolButton.TabIndex = 2;
            this.unregisterUrlProtocolButton.Text = "Odregistrovat URL protokol";
            this.unregisterUrlProtocolButton.Click += new System.EventHandler(this.unregisterUrlProtocolButton_Click);
            // 
            // UrlHandlingConfigurationUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UrlHandlingConfigurationUC";
            this.Size = new System.Drawing.Size(318, 135);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton checkUrlProtocolRegistrationButton;
        private DevExpress.XtraEditors.SimpleButton registerUrlProtocolButton;
        private DevExpress.XtraEditors.SimpleButton unregisterUrlProtocolButton;
    }
}
