namespace IXNEDEX.Podepisovac.GUI
{
    partial class SettingsWindow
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
            this.urlHandlingGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.urlHandlingConfigurationUC = new UrlHandling.Config.GUI.UrlHandlingConfigurationUC();
            this.urlHandlingGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // urlHandlingGroupControl
            // 
            this.urlHandlingGroupControl.Controls.Add(this.urlHandlingConfigurationUC);
            this.urlHandlingGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.urlHandlingGroupControl.Name = "urlHandlingGroupControl";
            this.urlHandlingGroupControl.Text = "Otevírání odkazů z webové aplikace (URL protokol)";
            // 
            // urlHandlingConfigurationUC
            // 
            this.urlHandlingConfigurationUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.urlHandlingConfigurationUC.Name = "urlHandlingConfigurationUC";
            // 
            // SettingsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.urlHandlingGroupControl);
            this.Name = "SettingsWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení";
            this.urlHandlingGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl urlHandlingGroupControl;
        private UrlHandling.Config.GUI.UrlHandlingConfigurationUC urlHandlingConfigurationUC;
    }
}
