using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace OrliOko.Desktop
{
    partial class LoginWindow
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginWindow));
            usernameTextBox = new TextEdit();
            usernameLabel = new LabelControl();
            passwordLabel = new LabelControl();
            passwordTextBox = new TextEdit();
            logInButton = new SimpleButton();
            tableLayoutPanel = new TableLayoutPanel();
            rememberCredentialsCheckBox = new CheckEdit();
            forgetSavedInfoButton = new SimpleButton();
            showPasswordButton = new SimpleButton();
            autoLogInCheckBox = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)usernameTextBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)passwordTextBox.Properties).BeginInit();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rememberCredentialsCheckBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)autoLogInCheckBox.Properties).BeginInit();
            SuspendLayout();
            // 
            // usernameTextBox
            // 
            usernameTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.SetColumnSpan(usernameTextBox, 2);
            usernameTextBox.EditValue = "";
            usernameTextBox.Location = new System.Drawing.Point(172, 20);
            usernameTextBox.Name = "usernameTextBox";
            usernameTextBox.Properties.Padding = new Padding(3);
            usernameTextBox.Size = new System.Drawing.Size(182, 26);
            usernameTextBox.TabIndex = 0;
            // 
            // usernameLabel
            // 
            usernameLabel.Dock = DockStyle.Fill;
            usernameLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            usernameLabel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("usernameLabel.ImageOptions.SvgImage");
            usernameLabel.Location = new System.Drawing.Point(21, 14);
            usernameLabel.Name = "usernameLabel";
            usernameLabel.Size = new System.Drawing.Size(145, 39);
            usernameLabel.TabIndex = 1;
            usernameLabel.Text = "Přihlašovací jméno";
            // 
            // passwordLabel
            // 
            passwordLabel.Dock = DockStyle.Fill;
            passwordLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            passwordLabel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("passwordLabel.ImageOptions.SvgImage");
            passwordLabel.Location = new System.Drawing.Point(21, 59);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new System.Drawing.Size(145, 39);
            passwordLabel.TabIndex = 2;
            passwordLabel.Text = "Heslo";
            // 
            // passwordTextBox
            // 
            passwordTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            passwordTextBox.EditValue = "";
            passwordTextBox.Location = new System.Drawing.Point(172, 65);
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.Properties.Padding = new Padding(3);
            passwordTextBox.Properties.UseSystemPasswordChar = true;
            passwordTextBox.Size = new System.Drawing.Size(126, 26);
            passwordTextBox.TabIndex = 3;
            passwordTextBox.KeyDown += passwordTextBox_KeyDown;
            // 
            // logInButton
            // 
            tableLayoutPanel.SetColumnSpan(logInButton, 3);
            logInButton.Dock = DockStyle.Fill;
            logInButton.Location = new System.Drawing.Point(21, 172);
            logInButton.Name = "logInButton";
            logInButton.Size = new System.Drawing.Size(333, 39);
            logInButton.TabIndex = 4;
            logInButton.Text = "Přihlásit";
            logInButton.Click += logInButton_Click;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 5;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));
            tableLayoutPanel.Controls.Add(passwordTextBox, 2, 2);
            tableLayoutPanel.Controls.Add(usernameTextBox, 2, 1);
            tableLayoutPanel.Controls.Add(usernameLabel, 1, 1);
            tableLayoutPanel.Controls.Add(passwordLabel, 1, 2);
            tableLayoutPanel.Controls.Add(rememberCredentialsCheckBox, 1, 3);
            tableLayoutPanel.Controls.Add(forgetSavedInfoButton, 2, 3);
            tableLayoutPanel.Controls.Add(showPasswordButton, 3, 2);
            tableLayoutPanel.Controls.Add(logInButton, 1, 5);
            tableLayoutPanel.Controls.Add(autoLogInCheckBox, 1, 4);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 7;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5F));
            tableLayoutPanel.Size = new System.Drawing.Size(378, 228);
            tableLayoutPanel.TabIndex = 5;
            // 
            // rememberCredentialsCheckBox
            // 
            rememberCredentialsCheckBox.Dock = DockStyle.Fill;
            rememberCredentialsCheckBox.Location = new System.Drawing.Point(21, 104);
            rememberCredentialsCheckBox.Name = "rememberCredentialsCheckBox";
            rememberCredentialsCheckBox.Properties.Caption = "Zapamatovat údaje";
            rememberCredentialsCheckBox.Size = new System.Drawing.Size(145, 28);
            rememberCredentialsCheckBox.TabIndex = 5;
            rememberCredentialsCheckBox.ToolTip = "Uloží jméno a heslo do počítače pro budoucí přihlášení";
            rememberCredentialsCheckBox.CheckedChanged += rememberCredentialsCheckBox_CheckedChanged;
            // 
            // forgetSavedInfoButton
            // 
            forgetSavedInfoButton.Appearance.Options.UseTextOptions = true;
            forgetSavedInfoButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tableLayoutPanel.SetColumnSpan(forgetSavedInfoButton, 2);
            forgetSavedInfoButton.Dock = DockStyle.Fill;
            forgetSavedInfoButton.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            forgetSavedInfoButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("forgetSavedInfoButton.ImageOptions.SvgImage");
            forgetSavedInfoButton.Location = new System.Drawing.Point(172, 104);
            forgetSavedInfoButton.Name = "forgetSavedInfoButton";
            tableLayoutPanel.SetRowSpan(forgetSavedInfoButton, 2);
            forgetSavedInfoButton.Size = new System.Drawing.Size(182, 62);
            forgetSavedInfoButton.TabIndex = 6;
            forgetSavedInfoButton.Text = "Zapomenout všechny uložené údaje";
            forgetSavedInfoButton.ToolTip = "Odstraní zapamatované jméno a heslo z počítače a zruší automatické přihlášení (vymaže zapamatované informace o relaci)\r\n\r\n";
            forgetSavedInfoButton.Click += forgetSavedInfoButton_Click;
            // 
            // showPasswordButton
            // 
            showPasswordButton.Dock = DockStyle.Fill;
            showPasswordButton.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            showPasswordButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("showPasswordButton.ImageOptions.SvgImage");
            showPasswordButton.Location = new System.Drawing.Point(304, 59);
            showPasswordButton.Name = "showPasswordButton";
            showPasswordButton.Size = new System.Drawing.Size(50, 39);
            showPasswordButton.TabIndex = 7;
            showPasswordButton.ToolTip = "Zobrazit/skrýt heslo";
            showPasswordButton.Click += showPasswordButton_Click;
            // 
            // autoLogInCheckBox
            // 
            autoLogInCheckBox.Dock = DockStyle.Fill;
            autoLogInCheckBox.Location = new System.Drawing.Point(21, 138);
            autoLogInCheckBox.Name = "autoLogInCheckBox";
            autoLogInCheckBox.Properties.Caption = "Automaticky přihlašovat";
            autoLogInCheckBox.Size = new System.Drawing.Size(145, 28);
            autoLogInCheckBox.TabIndex = 8;
            autoLogInCheckBox.ToolTip = "Automaticky přihlásí uživatele při dalším startu aplikace pomocí zapamatované relace.\r\nInformace o zapamatované relaci jsou smazány po odhlášení.\r\n";
            autoLogInCheckBox.CheckedChanged += autoLogInCheckBox_CheckedChanged;
            // 
            // LoginWindow
            // 
            AcceptButton = logInButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(378, 228);
            Controls.Add(tableLayoutPanel);
            KeyPreview = true;
            MaximizeBox = false;
            Name = "LoginWindow";
            Text = "Přihlášení";
            FormClosing += LoginWindow_FormClosing;
            Load += LoginWindow_Load;
            KeyDown += LoginWindow_KeyDown;
            ((System.ComponentModel.ISupportInitialize)usernameTextBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)passwordTextBox.Properties).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)rememberCredentialsCheckBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)autoLogInCheckBox.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private TextEdit usernameTextBox;
        private LabelControl usernameLabel;
        private LabelControl passwordLabel;
        private TextEdit passwordTextBox;
        private SimpleButton logInButton;
        private TableLayoutPanel tableLayoutPanel;
        private CheckEdit rememberCredentialsCheckBox;
        private SimpleButton forgetSavedInfoButton;
        private SimpleButton showPasswordButton;
        private CheckEdit autoLogInCheckBox;
    }
}
