namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    partial class TypyStrojuVPracovniSkupineInsertUpdateUC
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypyStrojuVPracovniSkupineInsertUpdateUC));
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            typLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            typStrojeGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            pocetSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            confirmButton = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)typLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)typStrojeGridModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pocetSpinEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(typLookUpEdit, 1, 0);
            tableLayoutPanel.Controls.Add(labelControl1, 0, 0);
            tableLayoutPanel.Controls.Add(labelControl2, 0, 1);
            tableLayoutPanel.Controls.Add(pocetSpinEdit, 1, 1);
            tableLayoutPanel.Controls.Add(confirmButton, 0, 2);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel.Size = new System.Drawing.Size(600, 140);
            tableLayoutPanel.TabIndex = 0;
            // 
            // typLookUpEdit
            // 
            typLookUpEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            typLookUpEdit.Location = new System.Drawing.Point(103, 8);
            typLookUpEdit.Name = "typLookUpEdit";
            typLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            typLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            typLookUpEdit.Properties.DataSource = typStrojeGridModelBindingSource;
            typLookUpEdit.Properties.DisplayMember = "Nazev";
            typLookUpEdit.Properties.NullText = "";
            typLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            typLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            typLookUpEdit.Size = new System.Drawing.Size(494, 30);
            typLookUpEdit.TabIndex = 37;
            // 
            // typStrojeGridModelBindingSource
            // 
            typStrojeGridModelBindingSource.DataSource = typeof(Mechanizace.TypyStroju.TypStrojeGridModel);
            // 
            // labelControl1
            // 
            labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl1.Location = new System.Drawing.Point(3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            labelControl1.Size = new System.Drawing.Size(94, 40);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Výrobní označení";
            // 
            // labelControl2
            // 
            labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl2.Location = new System.Drawing.Point(3, 49);
            labelControl2.Name = "labelControl2";
            labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            labelControl2.Size = new System.Drawing.Size(94, 40);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "Počet";
            // 
            // pocetSpinEdit
            // 
            pocetSpinEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pocetSpinEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            pocetSpinEdit.Location = new System.Drawing.Point(103, 54);
            pocetSpinEdit.Name = "pocetSpinEdit";
            pocetSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            pocetSpinEdit.Properties.IsFloatValue = false;
            pocetSpinEdit.Properties.MaskSettings.Set("mask", "N00");
            pocetSpinEdit.Properties.MaxValue = new decimal(new int[] { 10000000, 0, 0, 0 });
            pocetSpinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            pocetSpinEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            pocetSpinEdit.Size = new System.Drawing.Size(494, 30);
            pocetSpinEdit.TabIndex = 2;
            pocetSpinEdit.EditValueChanged += pocetSpinEdit_EditValueChanged;
            // 
            // confirmButton
            // 
            tableLayoutPanel.SetColumnSpan(confirmButton, 2);
            confirmButton.Dock = System.Windows.Forms.DockStyle.Fill;
            confirmButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            confirmButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("confirmButton.ImageOptions.SvgImage");
            confirmButton.Location = new System.Drawing.Point(3, 95);
            confirmButton.Name = "confirmButton";
            confirmButton.Size = new System.Drawing.Size(594, 42);
            confirmButton.TabIndex = 3;
            confirmButton.Text = "Potvrdit";
            confirmButton.Click += confirmButton_Click;
            // 
            // TypyStrojuVPracovniSkupineInsertUpdateUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = "TypyStrojuVPracovniSkupineInsertUpdateUC";
            Size = new System.Drawing.Size(600, 140);
            Load += TypyStrojuVPracovniSkupineInsertUpdateUC_Load;
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)typLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)typStrojeGridModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pocetSpinEdit.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit pocetSpinEdit;
        private DevExpress.XtraEditors.SimpleButton confirmButton;
        private DevExpress.XtraEditors.LookUpEdit typLookUpEdit;
        private System.Windows.Forms.BindingSource typStrojeGridModelBindingSource;
    }
}
