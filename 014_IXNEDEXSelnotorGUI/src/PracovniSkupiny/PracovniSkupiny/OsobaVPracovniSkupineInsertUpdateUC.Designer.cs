namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    partial class OsobaVPracovniSkupineInsertUpdateUC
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OsobaVPracovniSkupineInsertUpdateUC));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.roleLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.firmaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.osobaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.roleSimpleSTypyOpravneniComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.firmaGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userWithRolesComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleSimpleSTypyOpravneniComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaGridModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userWithRolesComboBoxModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.roleLookUpEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.firmaLookUpEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.osobaLookUpEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.confirmButton, 0, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(800, 168);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // roleLookUpEdit
            // 
            this.roleLookUpEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.roleLookUpEdit.Location = new System.Drawing.Point(163, 85);
            this.roleLookUpEdit.Name = "roleLookUpEdit";
            this.roleLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.roleLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.roleLookUpEdit.Properties.DataSource = this.roleSimpleSTypyOpravneniComboBoxModelBindingSource;
            this.roleLookUpEdit.Properties.DisplayMember = "Nazev";
            this.roleLookUpEdit.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
            this.roleLookUpEdit.Properties.EnableEditValueCollectionEditing = DevExpress.Utils.DefaultBoolean.True;
            this.roleLookUpEdit.Properties.NullText = "";
            this.roleLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.roleLookUpEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.roleLookUpEdit.Properties.ShowLines = false;
            this.roleLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.roleLookUpEdit.Size = new System.Drawing.Size(634, 30);
            this.roleLookUpEdit.TabIndex = 41;
            this.roleLookUpEdit.EditValueChanged += new System.EventHandler(this.roleLookUpEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(154, 34);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "Role/pracovní pozice";
            // 
            // firmaLookUpEdit
            // 
            this.firmaLookUpEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.firmaLookUpEdit.Location = new System.Drawing.Point(163, 45);
            this.firmaLookUpEdit.Name = "firmaLookUpEdit";
            this.firmaLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.firmaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.firmaLookUpEdit.Properties.DataSource = this.firmaGridModelBindingSource;
            this.firmaLookUpEdit.Properties.DisplayMember = "Nazev";
            this.firmaLookUpEdit.Properties.NullText = "";
            this.firmaLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.firmaLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.firmaLookUpEdit.Size = new System.Drawing.Size(634, 30);
            this.firmaLookUpEdit.TabIndex = 39;
            this.firmaLookUpEdit.EditValueChanged += new System.EventHandler(this.firmaLookUpEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(154, 34);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "Osoba";
            // 
            // osobaLookUpEdit
            // 
            this.osobaLookUpEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.osobaLookUpEdit.Location = new System.Drawing.Point(163, 5);
            this.osobaLookUpEdit.Name = "osobaLookUpEdit";
            this.osobaLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.osobaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.osobaLookUpEdit.Properties.DataSource = this.userWithRolesComboBoxModelBindingSource;
            this.osobaLookUpEdit.Properties.DisplayMember = "UserFullName";
            this.osobaLookUpEdit.Properties.NullText = "";
            this.osobaLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.osobaLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            this.osobaLookUpEdit.Size = new System.Drawing.Size(634, 30);
            this.osobaLookUpEdit.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(154, 34);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Firma";
            // 
            // confirmButton
            // 
            this.tableLayoutPanel.SetColumnSpan(this.confirmButton, 2);
            this.confirmButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.confirmButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.confirmButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("confirmButton.ImageOptions.SvgImage")));
            this.confirmButton.Location = new System.Drawing.Point(3, 123);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(794, 42);
            this.confirmButton.TabIndex = 3;
            this.confirmButton.Text = "Potvrdit";
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // roleSimpleSTypyOpravneniComboBoxModelBindingSource
            // 
            this.roleSimpleSTypyOpravneniComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.RoleSimpleSTypyOpravneniComboBoxModel);
            // 
            // firmaGridModelBindingSource
            // 
            this.firmaGridModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Firmy.Models.FirmaGridModel);
            // 
            // userWithRolesComboBoxModelBindingSource
            // 
            this.userWithRolesComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.UserWithRolesComboBoxModel);
            // 
            // OsobaVPracovniSkupineInsertUpdateUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "OsobaVPracovniSkupineInsertUpdateUC";
            this.Size = new System.Drawing.Size(800, 168);
            this.Load += new System.EventHandler(this.OsobaVPracovniSkupineInsertUpdateUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleSimpleSTypyOpravneniComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmaGridModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userWithRolesComboBoxModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.LookUpEdit osobaLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit firmaLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit roleLookUpEdit;
        private System.Windows.Forms.BindingSource userWithRolesComboBoxModelBindingSource;
        private System.Windows.Forms.BindingSource firmaGridModelBindingSource;
        private System.Windows.Forms.BindingSource roleSimpleSTypyOpravneniComboBoxModelBindingSource;
    }
}
