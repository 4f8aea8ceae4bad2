namespace IXNEDEX.Selnotor.GUI.Users
{
    partial class UserDetailUC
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDetailUC));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.companyNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.phoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.emailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.certifikatyGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.certifikatyUC = new IXNEDEX.Selnotor.GUI.Certifikaty.CertifikatyUC();
            this.opravneniGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.opravneniUC = new IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.OpravneniUC();
            this.podepsaneZaznamyGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.zaznamyPodepsaniZaznamuUC = new IXNEDEX.Selnotor.GUI.Podpisy.ZaznamyPodepsaniZaznamuUC();
            this.roleNaStavbachGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.scopedAuthorizationInfoUC = new IXNEDEX.Selnotor.GUI.Authorization.ScopedAuthorizationInfoUC();
            this.zdrojeCasovychRazitekGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.zdrojKvalifikovanychCasovychRazitekUC = new IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek.ZdrojKvalifikovanychCasovychRazitekUC();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameTextEdit.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatyGroupControl)).BeginInit();
            this.certifikatyGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opravneniGroupControl)).BeginInit();
            this.opravneniGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.podepsaneZaznamyGroupControl)).BeginInit();
            this.podepsaneZaznamyGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleNaStavbachGroupControl)).BeginInit();
            this.roleNaStavbachGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zdrojeCasovychRazitekGroupControl)).BeginInit();
            this.zdrojeCasovychRazitekGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 4;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel.Controls.Add(this.companyNameTextEdit, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.nameTextEdit, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.certifikatyGroupControl, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.opravneniGroupControl, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.podepsaneZaznamyGroupControl, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.roleNaStavbachGroupControl, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.zdrojeCasovychRazitekGroupControl, 0, 4);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(895, 622);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // companyNameTextEdit
            // 
            this.companyNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.companyNameTextEdit.Location = new System.Drawing.Point(672, 20);
            this.companyNameTextEdit.Name = "companyNameTextEdit";
            this.companyNameTextEdit.Properties.AdvancedModeOptions.Label = "Firma";
            this.companyNameTextEdit.Size = new System.Drawing.Size(220, 20);
            this.companyNameTextEdit.TabIndex = 13;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.phoneTextEdit, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(449, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(217, 54);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // phoneTextEdit
            // 
            this.phoneTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.phoneTextEdit.Location = new System.Drawing.Point(3, 17);
            this.phoneTextEdit.Name = "phoneTextEdit";
            this.phoneTextEdit.Properties.AdvancedModeOptions.Label = "Telefon";
            this.phoneTextEdit.Size = new System.Drawing.Size(211, 20);
            this.phoneTextEdit.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.emailTextEdit, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(226, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(217, 54);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // emailTextEdit
            // 
            this.emailTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTextEdit.Location = new System.Drawing.Point(3, 17);
            this.emailTextEdit.Name = "emailTextEdit";
            this.emailTextEdit.Properties.AdvancedModeOptions.Label = "Email";
            this.emailTextEdit.Size = new System.Drawing.Size(211, 20);
            this.emailTextEdit.TabIndex = 0;
            // 
            // nameTextEdit
            // 
            this.nameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextEdit.Location = new System.Drawing.Point(3, 20);
            this.nameTextEdit.Name = "nameTextEdit";
            this.nameTextEdit.Properties.AdvancedModeOptions.Label = "Jméno";
            this.nameTextEdit.Size = new System.Drawing.Size(217, 20);
            this.nameTextEdit.TabIndex = 10;
            // 
            // certifikatyGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.certifikatyGroupControl, 4);
            this.certifikatyGroupControl.Controls.Add(this.certifikatyUC);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.certifikatyGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Otevřít v okně", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.certifikatyGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.certifikatyGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.certifikatyGroupControl.Location = new System.Drawing.Point(3, 63);
            this.certifikatyGroupControl.Name = "certifikatyGroupControl";
            this.certifikatyGroupControl.Size = new System.Drawing.Size(889, 134);
            this.certifikatyGroupControl.TabIndex = 1;
            this.certifikatyGroupControl.Text = "Certifikáty";
            this.certifikatyGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.certifikatyGroupControl_CustomButtonClick);
            // 
            // certifikatyUC
            // 
            this.certifikatyUC.AlwaysShowFindPanel = false;
            this.certifikatyUC.AutoCloseWindowAfterReloadIfSingleItem = false;
            this.certifikatyUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.certifikatyUC.Items = null;
            this.certifikatyUC.Location = new System.Drawing.Point(2, 23);
            this.certifikatyUC.Mode = global::WinForms.Utils.UserControlMode.View;
            this.certifikatyUC.Name = "certifikatyUC";
            this.certifikatyUC.OnlyNotExpired = false;
            this.certifikatyUC.ShowAddButton = true;
            this.certifikatyUC.ShowConfirmChooseButton = false;
            this.certifikatyUC.ShowDeleteButton = true;
            this.certifikatyUC.ShowDisplaySignedPdfPageButton = true;
            this.certifikatyUC.ShowEditSignatureImageButton = true;
            this.certifikatyUC.ShowEditSignedPdfPageButton = true;
            this.certifikatyUC.ShowGridGroupPanel = false;
            this.certifikatyUC.ShowToolbar = false;
            this.certifikatyUC.ShowUserColumn = true;
            this.certifikatyUC.Size = new System.Drawing.Size(885, 109);
            this.certifikatyUC.TabIndex = 0;
            this.certifikatyUC.UserID = null;
            // 
            // opravneniGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.opravneniGroupControl, 4);
            this.opravneniGroupControl.Controls.Add(this.opravneniUC);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.opravneniGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Otevřít v okně", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.opravneniGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.opravneniGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opravneniGroupControl.Location = new System.Drawing.Point(3, 203);
            this.opravneniGroupControl.Name = "opravneniGroupControl";
            this.opravneniGroupControl.Size = new System.Drawing.Size(889, 134);
            this.opravneniGroupControl.TabIndex = 2;
            this.opravneniGroupControl.Text = "Oprávnění";
            this.opravneniGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.opravneniGroupControl_CustomButtonClick);
            // 
            // opravneniUC
            // 
            this.opravneniUC.AlwaysShowFindPanel = false;
            this.opravneniUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opravneniUC.Items = null;
            this.opravneniUC.Location = new System.Drawing.Point(2, 23);
            this.opravneniUC.Mode = global::WinForms.Utils.UserControlMode.AddingNewAndModifyingOwn;
            this.opravneniUC.Name = "opravneniUC";
            this.opravneniUC.ShowGridGroupPanel = false;
            this.opravneniUC.ShowToolbar = false;
            this.opravneniUC.Size = new System.Drawing.Size(885, 109);
            this.opravneniUC.TabIndex = 0;
            this.opravneniUC.UserID = null;
            // 
            // podepsaneZaznamyGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.podepsaneZaznamyGroupControl, 4);
            this.podepsaneZaznamyGroupControl.Controls.Add(this.zaznamyPodepsaniZaznamuUC);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.podepsaneZaznamyGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Otevřít v okně", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.podepsaneZaznamyGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.podepsaneZaznamyGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podepsaneZaznamyGroupControl.Location = new System.Drawing.Point(3, 343);
            this.podepsaneZaznamyGroupControl.Name = "podepsaneZaznamyGroupControl";
            this.podepsaneZaznamyGroupControl.Size = new System.Drawing.Size(889, 134);
            this.podepsaneZaznamyGroupControl.TabIndex = 3;
            this.podepsaneZaznamyGroupControl.Text = "Historie podpisů záznamů";
            this.podepsaneZaznamyGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.podepsaneZaznamyGroupControl_CustomButtonClick);
            // 
            // zaznamyPodepsaniZaznamuUC
            // 
            this.zaznamyPodepsaniZaznamuUC.AlwaysShowFindPanel = true;
            this.zaznamyPodepsaniZaznamuUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zaznamyPodepsaniZaznamuUC.EmailColumnVisible = true;
            this.zaznamyPodepsaniZaznamuUC.FirmaColumnVisible = true;
            this.zaznamyPodepsaniZaznamuUC.Items = null;
            this.zaznamyPodepsaniZaznamuUC.Location = new System.Drawing.Point(2, 23);
            this.zaznamyPodepsaniZaznamuUC.Name = "zaznamyPodepsaniZaznamuUC";
            this.zaznamyPodepsaniZaznamuUC.PoruseniOboruAutorizaceColumnVisible = true;
            this.zaznamyPodepsaniZaznamuUC.ShowGridGroupPanel = true;
            this.zaznamyPodepsaniZaznamuUC.ShowStatusBar = true;
            this.zaznamyPodepsaniZaznamuUC.ShowToolbar = true;
            this.zaznamyPodepsaniZaznamuUC.Size = new System.Drawing.Size(885, 109);
            this.zaznamyPodepsaniZaznamuUC.TabIndex = 0;
            this.zaznamyPodepsaniZaznamuUC.UserColumnVisible = true;
            this.zaznamyPodepsaniZaznamuUC.UserID = null;
            this.zaznamyPodepsaniZaznamuUC.ZobrazitPouzeNeopravnene = true;
            this.zaznamyPodepsaniZaznamuUC.ZobrazitPouzeNeopravneneCheckBoxVisible = true;
            // 
            // roleNaStavbachGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.roleNaStavbachGroupControl, 2);
            this.roleNaStavbachGroupControl.Controls.Add(this.scopedAuthorizationInfoUC);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.roleNaStavbachGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Otevřít v okně", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.roleNaStavbachGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.roleNaStavbachGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roleNaStavbachGroupControl.Location = new System.Drawing.Point(449, 483);
            this.roleNaStavbachGroupControl.Name = "roleNaStavbachGroupControl";
            this.roleNaStavbachGroupControl.Size = new System.Drawing.Size(443, 136);
            this.roleNaStavbachGroupControl.TabIndex = 2;
            this.roleNaStavbachGroupControl.Text = "Role na stavbách";
            this.roleNaStavbachGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.roleNaStavbachGroupControl_CustomButtonClick);
            // 
            // scopedAuthorizationInfoUC
            // 
            this.scopedAuthorizationInfoUC.AlwaysShowFindPanel = false;
            this.scopedAuthorizationInfoUC.Mode = global::WinForms.Utils.UserControlMode.CurrentUser;
            this.scopedAuthorizationInfoUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopedAuthorizationInfoUC.Location = new System.Drawing.Point(2, 23);
            this.scopedAuthorizationInfoUC.Name = "scopedAuthorizationInfoUC";
            this.scopedAuthorizationInfoUC.ShowGridGroupPanel = false;
            this.scopedAuthorizationInfoUC.ShowToolbar = false;
            this.scopedAuthorizationInfoUC.Size = new System.Drawing.Size(439, 111);
            this.scopedAuthorizationInfoUC.TabIndex = 0;
            this.scopedAuthorizationInfoUC.UserID = null;
            // 
            // zdrojeCasovychRazitekGroupControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.zdrojeCasovychRazitekGroupControl, 2);
            this.zdrojeCasovychRazitekGroupControl.Controls.Add(this.zdrojKvalifikovanychCasovychRazitekUC);
            this.zdrojeCasovychRazitekGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdrojeCasovychRazitekGroupControl.Location = new System.Drawing.Point(3, 483);
            this.zdrojeCasovychRazitekGroupControl.Name = "zdrojeCasovychRazitekGroupControl";
            this.zdrojeCasovychRazitekGroupControl.Size = new System.Drawing.Size(440, 136);
            this.zdrojeCasovychRazitekGroupControl.TabIndex = 9;
            this.zdrojeCasovychRazitekGroupControl.Text = "Zdroje kvalifikovaných časových razítek";
            // 
            // zdrojKvalifikovanychCasovychRazitekUC
            // 
            this.zdrojKvalifikovanychCasovychRazitekUC.ChooseButtonVisible = false;
            this.zdrojKvalifikovanychCasovychRazitekUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdrojKvalifikovanychCasovychRazitekUC.Items = null;
            this.zdrojKvalifikovanychCasovychRazitekUC.Location = new System.Drawing.Point(2, 23);
            this.zdrojKvalifikovanychCasovychRazitekUC.Name = "zdrojKvalifikovanychCasovychRazitekUC";
            this.zdrojKvalifikovanychCasovychRazitekUC.ShowToolbar = false;
            this.zdrojKvalifikovanychCasovychRazitekUC.Size = new System.Drawing.Size(436, 111);
            this.zdrojKvalifikovanychCasovychRazitekUC.TabIndex = 0;
            // 
            // UserDetailUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UserDetailUC";
            this.Size = new System.Drawing.Size(895, 622);
            this.Load += new System.EventHandler(this.UserDetailUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.companyNameTextEdit.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phoneTextEdit.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatyGroupControl)).EndInit();
            this.certifikatyGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opravneniGroupControl)).EndInit();
            this.opravneniGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.podepsaneZaznamyGroupControl)).EndInit();
            this.podepsaneZaznamyGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.roleNaStavbachGroupControl)).EndInit();
            this.roleNaStavbachGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zdrojeCasovychRazitekGroupControl)).EndInit();
            this.zdrojeCasovychRazitekGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.GroupControl podepsaneZaznamyGroupControl;
        private DevExpress.XtraEditors.GroupControl certifikatyGroupControl;
        private DevExpress.XtraEditors.GroupControl opravneniGroupControl;
        private DevExpress.XtraEditors.GroupControl roleNaStavbachGroupControl;
        private IXNEDEX.Selnotor.GUI.Certifikaty.CertifikatyUC certifikatyUC;
        private IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.OpravneniUC opravneniUC;
        private IXNEDEX.Selnotor.GUI.Authorization.ScopedAuthorizationInfoUC scopedAuthorizationInfoUC;
        private IXNEDEX.Selnotor.GUI.Podpisy.ZaznamyPodepsaniZaznamuUC zaznamyPodepsaniZaznamuUC;
        private DevExpress.XtraEditors.GroupControl zdrojeCasovychRazitekGroupControl;
        private Certifikaty.ZdrojeCasovychRazitek.ZdrojKvalifikovanychCasovychRazitekUC zdrojKvalifikovanychCasovychRazitekUC;
        private DevExpress.XtraEditors.TextEdit companyNameTextEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit phoneTextEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.TextEdit emailTextEdit;
        private DevExpress.XtraEditors.TextEdit nameTextEdit;
    }
}
