namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob
{
	partial class OpravneniInsertUC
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
			this.typLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.cisloLabel = new DevExpress.XtraEditors.LabelControl();
			this.cisloTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.oboryLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.stupenLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.dodatecneUdajeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.platnostOdDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.platnostDoDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.poznamkaMemoEdit = new DevExpress.XtraEditors.MemoEdit();
			this.saveButton = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Typ oprávnění" }, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.typLookUpEdit, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.cisloLabel, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.cisloTextEdit, 1, 1);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Obory" }, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.oboryLookUpEdit, 1, 2);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Stupeň" }, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.stupenLookUpEdit, 1, 3);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Dodatečné údaje" }, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.dodatecneUdajeLookUpEdit, 1, 4);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Platnost od" }, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.platnostOdDateEdit, 1, 5);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Platnost do" }, 0, 6);
			this.tableLayoutPanel.Controls.Add(this.platnostDoDateEdit, 1, 6);
			this.tableLayoutPanel.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "Poznámka" }, 0, 7);
			this.tableLayoutPanel.Controls.Add(this.poznamkaMemoEdit, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.saveButton, 1, 8);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.RowCount = 9;
			for (int i = 0; i < 9; i++)
				this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, i == 7 ? 70F : 30F));
			// 
			// typLookUpEdit
			// 
			this.typLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.typLookUpEdit.Name = "typLookUpEdit";
			this.typLookUpEdit.Properties.DisplayMember = "Nazev";
			this.typLookUpEdit.EditValueChanged += new System.EventHandler(this.typLookUpEdit_EditValueChanged);
			// 
			// cisloLabel
			// 
			this.cisloLabel.Name = "cisloLabel";
			this.cisloLabel.Text = "Číslo";
			// 
			// cisloTextEdit
			// 
			this.cisloTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cisloTextEdit.Name = "cisloTextEdit";
			// 
			// oboryLookUpEdit
			// 
			this.oboryLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.oboryLookUpEdit.Enabled = false;
			this.oboryLookUpEdit.Name = "oboryLookUpEdit";
			this.oboryLookUpEdit.Properties.DisplayMember = "DisplayString";
			this.oboryLookUpEdit.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
			// 
			// stupenLookUpEdit
			// 
			this.stupenLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stupenLookUpEdit.Enabled = false;
			this.stupenLookUpEdit.Name = "stupenLookUpEdit";
			this.stupenLookUpEdit.Properties.DisplayMember = "Kod";
			// 
			// dodatecneUdajeLookUpEdit
			// 
			this.dodatecneUdajeLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dodatecneUdajeLookUpEdit.Enabled = false;
			this.dodatecneUdajeLookUpEdit.Name = "dodatecneUdajeLookUpEdit";
			this.dodatecneUdajeLookUpEdit.Properties.DisplayMember = "Popis";
			this.dodatecneUdajeLookUpEdit.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
			// 
			// platnostOdDateEdit, platnostDoDateEdit
			// 
			this.platnostOdDateEdit.Name = "platnostOdDateEdit";
			this.platnostOdDateEdit.Size = new System.Drawing.Size(200, 24);
			this.platnostDoDateEdit.Name = "platnostDoDateEdit";
			this.platnostDoDateEdit.Size = new System.Drawing.Size(200, 24);
			// 
			// poznamkaMemoEdit
			// 
			this.poznamkaMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.poznamkaMemoEdit.Name = "poznamkaMemoEdit";
			// 
			// saveButton
			// 
			this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(300, 30);
			this.saveButton.Text = "Uložit";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// OpravneniInsertUC
			// 
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "OpravneniInsertUC";
			this.Size = new System.Drawing.Size(600, 330);
			this.Load += new System.EventHandler(this.OpravneniInsertUC_Load);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.LookUpEdit typLookUpEdit;
		private DevExpress.XtraEditors.LabelControl cisloLabel;
		private DevExpress.XtraEditors.TextEdit cisloTextEdit;
		private DevExpress.XtraEditors.LookUpEdit oboryLookUpEdit;
		private DevExpress.XtraEditors.LookUpEdit stupenLookUpEdit;
		private DevExpress.XtraEditors.LookUpEdit dodatecneUdajeLookUpEdit;
		private DevExpress.XtraEditors.DateEdit platnostOdDateEdit;
		private DevExpress.XtraEditors.DateEdit platnostDoDateEdit;
		private DevExpress.XtraEditors.MemoEdit poznamkaMemoEdit;
		private DevExpress.XtraEditors.SimpleButton saveButton;
	}
}
