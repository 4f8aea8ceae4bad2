namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    partial class StitekInsertUpdateUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nazevTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.popisMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.typLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.vlastniBarvaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.barvaButton = new DevExpress.XtraEditors.SimpleButton();
            this.ukoncenoSledovaniCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Název" }, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.nazevTextEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Popis" }, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.popisMemoEdit, 1, 1);
            this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Typ" }, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.typLookUpEdit, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.vlastniBarvaCheckEdit, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.barvaButton, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.ukoncenoSledovaniCheckEdit, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.saveButton, 0, 5);
            this.tableLayoutPanel.SetColumnSpan(this.saveButton, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            // 
            // nazevTextEdit
            // 
            this.nazevTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazevTextEdit.Name = "nazevTextEdit";
            // 
            // popisMemoEdit
            // 
            this.popisMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popisMemoEdit.Name = "popisMemoEdit";
            // 
            // typLookUpEdit
            // 
            this.typLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typLookUpEdit.Name = "typLookUpEdit";
            this.typLookUpEdit.Properties.DisplayMember = "Nazev";
            this.typLookUpEdit.Properties.ValueMember = "ID";
            // 
            // vlastniBarvaCheckEdit
            // 
            this.vlastniBarvaCheckEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlastniBarvaCheckEdit.Name = "vlastniBarvaCheckEdit";
            this.vlastniBarvaCheckEdit.Properties.Caption = "Vlastní barva";
            // 
            // barvaButton
            // 
            this.barvaButton.Name = "barvaButton";
            this.barvaButton.Size = new System.Drawing.Size(120, 26);
            this.barvaButton.Text = "Vybrat barvu...";
            this.barvaButton.Click += new System.EventHandler(this.barvaButton_Click);
            // 
            // ukoncenoSledovaniCheckEdit
            // 
            this.ukoncenoSledovaniCheckEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ukoncenoSledovaniCheckEdit.Name = "ukoncenoSledovaniCheckEdit";
            this.ukoncenoSledovaniCheckEdit.Properties.Caption = "Ukončeno sledování";
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "Uložit";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // StitekInsertUpdateUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "StitekInsertUpdateUC";
            this.Size = new System.Drawing.Size(520, 330);
            this.Load += new System.EventHandler(this.StitekInsertUpdateUC_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.TextEdit nazevTextEdit;
        private DevExpress.XtraEditors.MemoEdit popisMemoEdit;
        private DevExpress.XtraEditors.LookUpEdit typLookUpEdit;
        private DevExpress.XtraEditors.CheckEdit vlastniBarvaCheckEdit;
        private DevExpress.XtraEditors.SimpleButton barvaButton;
        private DevExpress.XtraEditors.CheckEdit ukoncenoSledovaniCheckEdit;
        private DevExpress.XtraEditors.SimpleButton saveButton;
    }
}
