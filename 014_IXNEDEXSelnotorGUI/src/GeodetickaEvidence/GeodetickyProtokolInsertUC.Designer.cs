namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence {
  partial class GeodetickyProtokolInsertUC {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeodetickyProtokolInsertUC));
      this.nazevTextBox = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.vztahujeSeKeDniOdDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.datumOvereniDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.vrstvaTextBox = new DevExpress.XtraEditors.TextEdit();
      this.merilTextBox = new DevExpress.XtraEditors.TextEdit();
      this.vztahujeSeKeDniDoDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.saveButton = new DevExpress.XtraEditors.SimpleButton();
      this.stavebniObjektComboBox = new DevExpress.XtraEditors.LookUpEdit();
      this.stavebniObjektComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.overilLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.userWithRolesComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.typPraceComboBox = new DevExpress.XtraEditors.LookUpEdit();
      this.typGeodetickePraceComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.typPraceLookUpEditToolTipController = new DevExpress.Utils.ToolTipController(this.components);
      this.technologieMereniComboBox = new DevExpress.XtraEditors.LookUpEdit();
      this.technologieGeodetickehoMereniComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.ulozenoVeSpisuTextBox = new DevExpress.XtraEditors.TextEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.poradoveCisloVEvidenciAziTextBox = new DevExpress.XtraEditors.TextEdit();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.poznamkaTextBox = new DevExpress.XtraEditors.TextEdit();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.staniceniOdSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.staniceniDoSpinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.predanoTomuKdoObjednalDateEdit = new DevExpress.XtraEditors.DateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.nazevTextBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniOdDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniOdDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.datumOvereniDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.datumOvereniDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vrstvaTextBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.merilTextBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniDoDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniDoDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.overilLookUpEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.userWithRolesComboBoxModelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.typPraceComboBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.typGeodetickePraceComboBoxModelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.technologieMereniComboBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.technologieGeodetickehoMereniComboBoxModelBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ulozenoVeSpisuTextBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.poradoveCisloVEvidenciAziTextBox.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.poznamkaTextBox.Properties)).BeginInit();
      this.tableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.staniceniOdSpinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.staniceniDoSpinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.predanoTomuKdoObjednalDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.predanoTomuKdoObjednalDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      this.SuspendLayout();
      // 
      // nazevTextBox
      // 
      this.nazevTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.nazevTextBox, 3);
      this.nazevTextBox.Location = new System.Drawing.Point(203, 5);
      this.nazevTextBox.Name = "nazevTextBox";
      this.nazevTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.nazevTextBox.Size = new System.Drawing.Size(594, 30);
      this.nazevTextBox.TabIndex = 0;
      this.nazevTextBox.ToolTip = "Test tooltip";
      // 
      // labelControl1
      // 
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl1.Location = new System.Drawing.Point(3, 3);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl1.Size = new System.Drawing.Size(194, 34);
      this.labelControl1.TabIndex = 1;
      this.labelControl1.Text = "Název";
      this.labelControl1.ToolTip = "popisný název, např.:\r\n- Vyhodnocení kvality – parapláň km 0,020-0,260 a km 0,540-0,760\r\n- KONTROLA BEDNĚNÍ KŘÍDEL 10 + OPERA 40\r\n";
      // 
      // labelControl2
      // 
      this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl2.Location = new System.Drawing.Point(3, 43);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl2.Size = new System.Drawing.Size(194, 34);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "Stavební objekt";
      this.labelControl2.ToolTip = resources.GetString("labelControl2.ToolTip");
      // 
      // labelControl3
      // 
      this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl3.Location = new System.Drawing.Point(3, 83);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl3.Size = new System.Drawing.Size(194, 34);
      this.labelControl3.TabIndex = 3;
      this.labelControl3.Text = "Vrstva";
      this.labelControl3.ToolTip = "vrstva/konstrukce";
      // 
      // labelControl4
      // 
      this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl4.Location = new System.Drawing.Point(3, 123);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl4.Size = new System.Drawing.Size(194, 34);
      this.labelControl4.TabIndex = 4;
      this.labelControl4.Text = "Měřil";
      // 
      // labelControl5
      // 
      this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl5.Location = new System.Drawing.Point(3, 163);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl5.Size = new System.Drawing.Size(194, 34);
      this.labelControl5.TabIndex = 5;
      this.labelControl5.Text = "Vztahuje se k období";
      this.labelControl5.ToolTip = "Souvisí se záznamy geodeta, se kterými se protokol provazuje.\r\nLze vybrat pouze záznamy v tomto období.\r\n";
      // 
      // labelControl6
      // 
      this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl6.Location = new System.Drawing.Point(3, 203);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl6.Size = new System.Drawing.Size(194, 34);
      this.labelControl6.TabIndex = 6;
      this.labelControl6.Text = "Ověřil";
      this.labelControl6.ToolTip = "AZI/geodet";
      // 
      // labelControl7
      // 
      this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl7.Location = new System.Drawing.Point(3, 243);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl7.Size = new System.Drawing.Size(194, 34);
      this.labelControl7.TabIndex = 7;
      this.labelControl7.Text = "Datum ověření";
      // 
      // labelControl9
      // 
      this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl9.Location = new System.Drawing.Point(3, 323);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl9.Size = new System.Drawing.Size(194, 34);
      this.labelControl9.TabIndex = 9;
      this.labelControl9.Text = "Typ geodetické práce";
      this.labelControl9.ToolTip = "Podle toho se nabízí příslušné záznamy za dané období.";
      // 
      // labelControl10
      // 
      this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl10.Location = new System.Drawing.Point(3, 363);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl10.Size = new System.Drawing.Size(194, 34);
      this.labelControl10.TabIndex = 10;
      this.labelControl10.Text = "Technologie měření";
      this.labelControl10.ToolTip = "Převažující technologie měření.\r\nPodle toho se nabízí příslušné záznamy za dané období.";
      // 
      // labelControl11
      // 
      this.labelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl11.Location = new System.Drawing.Point(3, 403);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl11.Size = new System.Drawing.Size(194, 34);
      this.labelControl11.TabIndex = 11;
      this.labelControl11.Text = "Staničení";
      this.labelControl11.ToolTip = "Nepovinné, jelikož měření nemusí probíhat souvisle";
      // 
      // vztahujeSeKeDniOdDateEdit
      // 
      this.vztahujeSeKeDniOdDateEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.vztahujeSeKeDniOdDateEdit.EditValue = null;
      this.vztahujeSeKeDniOdDateEdit.Location = new System.Drawing.Point(203, 165);
      this.vztahujeSeKeDniOdDateEdit.Name = "vztahujeSeKeDniOdDateEdit";
      this.vztahujeSeKeDniOdDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.vztahujeSeKeDniOdDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.vztahujeSeKeDniOdDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.vztahujeSeKeDniOdDateEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.vztahujeSeKeDniOdDateEdit.Size = new System.Drawing.Size(284, 30);
      this.vztahujeSeKeDniOdDateEdit.TabIndex = 4;
      // 
      // labelControl12
      // 
      this.labelControl12.Appearance.Options.UseTextOptions = true;
      this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl12.Location = new System.Drawing.Point(493, 163);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(14, 34);
      this.labelControl12.TabIndex = 14;
      this.labelControl12.Text = "-";
      // 
      // datumOvereniDateEdit
      // 
      this.datumOvereniDateEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.datumOvereniDateEdit, 3);
      this.datumOvereniDateEdit.EditValue = null;
      this.datumOvereniDateEdit.Location = new System.Drawing.Point(203, 245);
      this.datumOvereniDateEdit.Name = "datumOvereniDateEdit";
      this.datumOvereniDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.datumOvereniDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.datumOvereniDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.datumOvereniDateEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.datumOvereniDateEdit.Size = new System.Drawing.Size(594, 30);
      this.datumOvereniDateEdit.TabIndex = 7;
      // 
      // labelControl8
      // 
      this.labelControl8.Appearance.Options.UseTextOptions = true;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl8.Location = new System.Drawing.Point(493, 403);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(14, 34);
      this.labelControl8.TabIndex = 16;
      this.labelControl8.Text = "-";
      // 
      // vrstvaTextBox
      // 
      this.vrstvaTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.vrstvaTextBox, 3);
      this.vrstvaTextBox.Location = new System.Drawing.Point(203, 85);
      this.vrstvaTextBox.Name = "vrstvaTextBox";
      this.vrstvaTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.vrstvaTextBox.Size = new System.Drawing.Size(594, 30);
      this.vrstvaTextBox.TabIndex = 2;
      // 
      // merilTextBox
      // 
      this.merilTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.merilTextBox, 3);
      this.merilTextBox.Location = new System.Drawing.Point(203, 125);
      this.merilTextBox.Name = "merilTextBox";
      this.merilTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.merilTextBox.Size = new System.Drawing.Size(594, 30);
      this.merilTextBox.TabIndex = 3;
      // 
      // vztahujeSeKeDniDoDateEdit
      // 
      this.vztahujeSeKeDniDoDateEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.vztahujeSeKeDniDoDateEdit.EditValue = null;
      this.vztahujeSeKeDniDoDateEdit.Location = new System.Drawing.Point(513, 165);
      this.vztahujeSeKeDniDoDateEdit.Name = "vztahujeSeKeDniDoDateEdit";
      this.vztahujeSeKeDniDoDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.vztahujeSeKeDniDoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.vztahujeSeKeDniDoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.vztahujeSeKeDniDoDateEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.vztahujeSeKeDniDoDateEdit.Size = new System.Drawing.Size(284, 30);
      this.vztahujeSeKeDniDoDateEdit.TabIndex = 5;
      // 
      // saveButton
      // 
      this.saveButton.Location = new System.Drawing.Point(203, 563);
      this.saveButton.Name = "saveButton";
      this.saveButton.Size = new System.Drawing.Size(284, 34);
      this.saveButton.TabIndex = 12;
      this.saveButton.Text = "Uložit";
      this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
      // 
      // stavebniObjektComboBox
      // 
      this.stavebniObjektComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.stavebniObjektComboBox, 3);
      this.stavebniObjektComboBox.Location = new System.Drawing.Point(203, 45);
      this.stavebniObjektComboBox.Name = "stavebniObjektComboBox";
      this.stavebniObjektComboBox.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.stavebniObjektComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.stavebniObjektComboBox.Properties.DataSource = this.stavebniObjektComboBoxModelBindingSource;
      this.stavebniObjektComboBox.Properties.DisplayMember = "Nazev";
      this.stavebniObjektComboBox.Properties.NullText = "";
      this.stavebniObjektComboBox.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.stavebniObjektComboBox.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
      this.stavebniObjektComboBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.stavebniObjektComboBox.Size = new System.Drawing.Size(594, 30);
      this.stavebniObjektComboBox.TabIndex = 17;
      this.stavebniObjektComboBox.EditValueChanged += new System.EventHandler(this.stavebniObjektComboBox_EditValueChanged);
      // 
      // stavebniObjektComboBoxModelBindingSource
      // 
      this.stavebniObjektComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.StavebniObjektComboBoxModel);
      // 
      // overilLookUpEdit
      // 
      this.overilLookUpEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.overilLookUpEdit, 3);
      this.overilLookUpEdit.Location = new System.Drawing.Point(203, 205);
      this.overilLookUpEdit.Name = "overilLookUpEdit";
      this.overilLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.overilLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.overilLookUpEdit.Properties.DataSource = this.userWithRolesComboBoxModelBindingSource;
      this.overilLookUpEdit.Properties.DisplayMember = "UserFullName";
      this.overilLookUpEdit.Properties.NullText = "";
      this.overilLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.overilLookUpEdit.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
      this.overilLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.overilLookUpEdit.Size = new System.Drawing.Size(594, 30);
      this.overilLookUpEdit.TabIndex = 18;
      // 
      // userWithRolesComboBoxModelBindingSource
      // 
      this.userWithRolesComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.UserWithRolesComboBoxModel);
      // 
      // typPraceComboBox
      // 
      this.typPraceComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.typPraceComboBox, 3);
      this.typPraceComboBox.Location = new System.Drawing.Point(203, 325);
      this.typPraceComboBox.Name = "typPraceComboBox";
      this.typPraceComboBox.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.typPraceComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.typPraceComboBox.Properties.DataSource = this.typGeodetickePraceComboBoxModelBindingSource;
      this.typPraceComboBox.Properties.DisplayMember = "Nazev";
      this.typPraceComboBox.Properties.NullText = "";
      this.typPraceComboBox.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.typPraceComboBox.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
      this.typPraceComboBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.typPraceComboBox.Size = new System.Drawing.Size(594, 30);
      this.typPraceComboBox.TabIndex = 19;
      this.typPraceComboBox.ToolTipController = this.typPraceLookUpEditToolTipController;
      // 
      // typGeodetickePraceComboBoxModelBindingSource
      // 
      this.typGeodetickePraceComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models.TypGeodetickePraceComboBoxModel);
      // 
      // technologieMereniComboBox
      // 
      this.technologieMereniComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.technologieMereniComboBox, 3);
      this.technologieMereniComboBox.Location = new System.Drawing.Point(203, 365);
      this.technologieMereniComboBox.Name = "technologieMereniComboBox";
      this.technologieMereniComboBox.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
      this.technologieMereniComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.technologieMereniComboBox.Properties.DataSource = this.technologieGeodetickehoMereniComboBoxModelBindingSource;
      this.technologieMereniComboBox.Properties.DisplayMember = "Nazev";
      this.technologieMereniComboBox.Properties.NullText = "";
      this.technologieMereniComboBox.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.technologieMereniComboBox.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
      this.technologieMereniComboBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.technologieMereniComboBox.Size = new System.Drawing.Size(594, 30);
      this.technologieMereniComboBox.TabIndex = 20;
      // 
      // technologieGeodetickehoMereniComboBoxModelBindingSource
      // 
      this.technologieGeodetickehoMereniComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models.TechnologieGeodetickehoMereniComboBoxModel);
      // 
      // ulozenoVeSpisuTextBox
      // 
      this.ulozenoVeSpisuTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.ulozenoVeSpisuTextBox, 3);
      this.ulozenoVeSpisuTextBox.Location = new System.Drawing.Point(203, 445);
      this.ulozenoVeSpisuTextBox.Name = "ulozenoVeSpisuTextBox";
      this.ulozenoVeSpisuTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.ulozenoVeSpisuTextBox.Size = new System.Drawing.Size(594, 30);
      this.ulozenoVeSpisuTextBox.TabIndex = 21;
      // 
      // labelControl13
      // 
      this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl13.Location = new System.Drawing.Point(3, 443);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl13.Size = new System.Drawing.Size(194, 34);
      this.labelControl13.TabIndex = 22;
      this.labelControl13.Text = "Uloženo ve spisu";
      // 
      // labelControl14
      // 
      this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl14.Location = new System.Drawing.Point(3, 283);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl14.Size = new System.Drawing.Size(194, 34);
      this.labelControl14.TabIndex = 24;
      this.labelControl14.Text = "Pořadové číslo v evidenci AZI / evidenci hlavního důlního geodeta";
      this.labelControl14.ToolTip = "Číslo/rok. Např.: 123/2024";
      // 
      // poradoveCisloVEvidenciAziTextBox
      // 
      this.poradoveCisloVEvidenciAziTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.poradoveCisloVEvidenciAziTextBox, 3);
      this.poradoveCisloVEvidenciAziTextBox.Location = new System.Drawing.Point(203, 285);
      this.poradoveCisloVEvidenciAziTextBox.Name = "poradoveCisloVEvidenciAziTextBox";
      this.poradoveCisloVEvidenciAziTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.poradoveCisloVEvidenciAziTextBox.Size = new System.Drawing.Size(594, 30);
      this.poradoveCisloVEvidenciAziTextBox.TabIndex = 23;
      // 
      // labelControl15
      // 
      this.labelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl15.Location = new System.Drawing.Point(3, 483);
      this.labelControl15.Name = "labelControl15";
      this.labelControl15.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl15.Size = new System.Drawing.Size(194, 34);
      this.labelControl15.TabIndex = 26;
      this.labelControl15.Text = "Poznámka";
      // 
      // poznamkaTextBox
      // 
      this.poznamkaTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutPanel.SetColumnSpan(this.poznamkaTextBox, 3);
      this.poznamkaTextBox.Location = new System.Drawing.Point(203, 485);
      this.poznamkaTextBox.Name = "poznamkaTextBox";
      this.poznamkaTextBox.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.poznamkaTextBox.Size = new System.Drawing.Size(594, 30);
      this.poznamkaTextBox.TabIndex = 25;
      // 
      // tableLayoutPanel
      // 
      this.tableLayoutPanel.ColumnCount = 4;
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel.Controls.Add(this.labelControl1, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.poznamkaTextBox, 1, 12);
      this.tableLayoutPanel.Controls.Add(this.labelControl15, 0, 12);
      this.tableLayoutPanel.Controls.Add(this.ulozenoVeSpisuTextBox, 1, 11);
      this.tableLayoutPanel.Controls.Add(this.poradoveCisloVEvidenciAziTextBox, 1, 7);
      this.tableLayoutPanel.Controls.Add(this.technologieMereniComboBox, 1, 9);
      this.tableLayoutPanel.Controls.Add(this.labelControl8, 2, 10);
      this.tableLayoutPanel.Controls.Add(this.labelControl2, 0, 1);
      this.tableLayoutPanel.Controls.Add(this.typPraceComboBox, 1, 8);
      this.tableLayoutPanel.Controls.Add(this.labelControl3, 0, 2);
      this.tableLayoutPanel.Controls.Add(this.labelControl14, 0, 7);
      this.tableLayoutPanel.Controls.Add(this.labelControl13, 0, 11);
      this.tableLayoutPanel.Controls.Add(this.overilLookUpEdit, 1, 5);
      this.tableLayoutPanel.Controls.Add(this.labelControl4, 0, 3);
      this.tableLayoutPanel.Controls.Add(this.stavebniObjektComboBox, 1, 1);
      this.tableLayoutPanel.Controls.Add(this.datumOvereniDateEdit, 1, 6);
      this.tableLayoutPanel.Controls.Add(this.labelControl5, 0, 4);
      this.tableLayoutPanel.Controls.Add(this.vztahujeSeKeDniDoDateEdit, 3, 4);
      this.tableLayoutPanel.Controls.Add(this.merilTextBox, 1, 3);
      this.tableLayoutPanel.Controls.Add(this.labelControl6, 0, 5);
      this.tableLayoutPanel.Controls.Add(this.labelControl12, 2, 4);
      this.tableLayoutPanel.Controls.Add(this.vrstvaTextBox, 1, 2);
      this.tableLayoutPanel.Controls.Add(this.vztahujeSeKeDniOdDateEdit, 1, 4);
      this.tableLayoutPanel.Controls.Add(this.labelControl7, 0, 6);
      this.tableLayoutPanel.Controls.Add(this.labelControl9, 0, 8);
      this.tableLayoutPanel.Controls.Add(this.labelControl10, 0, 9);
      this.tableLayoutPanel.Controls.Add(this.labelControl11, 0, 10);
      this.tableLayoutPanel.Controls.Add(this.nazevTextBox, 1, 0);
      this.tableLayoutPanel.Controls.Add(this.staniceniOdSpinEdit, 1, 10);
      this.tableLayoutPanel.Controls.Add(this.staniceniDoSpinEdit, 3, 10);
      this.tableLayoutPanel.Controls.Add(this.saveButton, 1, 14);
      this.tableLayoutPanel.Controls.Add(this.labelControl16, 0, 13);
      this.tableLayoutPanel.Controls.Add(this.predanoTomuKdoObjednalDateEdit, 1, 13);
      this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.RowCount = 15;
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
      this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
      this.tableLayoutPanel.Size = new System.Drawing.Size(800, 600);
      this.tableLayoutPanel.TabIndex = 27;
      // 
      // staniceniOdSpinEdit
      // 
      this.staniceniOdSpinEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.staniceniOdSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.staniceniOdSpinEdit.Location = new System.Drawing.Point(203, 405);
      this.staniceniOdSpinEdit.Name = "staniceniOdSpinEdit";
      this.staniceniOdSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.staniceniOdSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.staniceniOdSpinEdit.Properties.MaskSettings.Set("mask", "F3");
      this.staniceniOdSpinEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.staniceniOdSpinEdit.Properties.UseMaskAsDisplayFormat = true;
      this.staniceniOdSpinEdit.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.staniceniOdSpinEdit_Properties_ButtonPressed);
      this.staniceniOdSpinEdit.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.staniceniOdSpinEdit_Properties_KeyDown);
      this.staniceniOdSpinEdit.Size = new System.Drawing.Size(284, 30);
      this.staniceniOdSpinEdit.TabIndex = 27;
      this.staniceniOdSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.staniceniOdSpinEdit_EditValueChanging);
      // 
      // staniceniDoSpinEdit
      // 
      this.staniceniDoSpinEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.staniceniDoSpinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.staniceniDoSpinEdit.Location = new System.Drawing.Point(513, 405);
      this.staniceniDoSpinEdit.Name = "staniceniDoSpinEdit";
      this.staniceniDoSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.staniceniDoSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.staniceniDoSpinEdit.Properties.MaskSettings.Set("mask", "F3");
      this.staniceniDoSpinEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.staniceniDoSpinEdit.Properties.UseMaskAsDisplayFormat = true;
      this.staniceniDoSpinEdit.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.staniceniDoSpinEdit_Properties_ButtonPressed);
      this.staniceniDoSpinEdit.Properties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.staniceniDoSpinEdit_Properties_KeyDown);
      this.staniceniDoSpinEdit.Size = new System.Drawing.Size(284, 30);
      this.staniceniDoSpinEdit.TabIndex = 28;
      this.staniceniDoSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.staniceniDoSpinEdit_EditValueChanging);
      // 
      // labelControl16
      // 
      this.labelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl16.Location = new System.Drawing.Point(3, 523);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.labelControl16.Size = new System.Drawing.Size(194, 34);
      this.labelControl16.TabIndex = 29;
      this.labelControl16.Text = "Předáno tomu, kdo objednal";
      // 
      // predanoTomuKdoObjednalDateEdit
      // 
      this.predanoTomuKdoObjednalDateEdit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.predanoTomuKdoObjednalDateEdit.EditValue = null;
      this.predanoTomuKdoObjednalDateEdit.Location = new System.Drawing.Point(203, 525);
      this.predanoTomuKdoObjednalDateEdit.Name = "predanoTomuKdoObjednalDateEdit";
      this.predanoTomuKdoObjednalDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.predanoTomuKdoObjednalDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.predanoTomuKdoObjednalDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.predanoTomuKdoObjednalDateEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
      this.predanoTomuKdoObjednalDateEdit.Size = new System.Drawing.Size(284, 30);
      this.predanoTomuKdoObjednalDateEdit.TabIndex = 30;
      // 
      // GeodetickyProtokolInsertUC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel);
      this.Name = "GeodetickyProtokolInsertUC";
      this.Size = new System.Drawing.Size(800, 600);
      this.Load += new System.EventHandler(this.GeodetickyProtokolInsertUC_Load);
      ((System.ComponentModel.ISupportInitialize)(this.nazevTextBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniOdDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniOdDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.datumOvereniDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.datumOvereniDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vrstvaTextBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.merilTextBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniDoDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.vztahujeSeKeDniDoDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.overilLookUpEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.userWithRolesComboBoxModelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.typPraceComboBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.typGeodetickePraceComboBoxModelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.technologieMereniComboBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.technologieGeodetickehoMereniComboBoxModelBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ulozenoVeSpisuTextBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.poradoveCisloVEvidenciAziTextBox.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.poznamkaTextBox.Properties)).EndInit();
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.staniceniOdSpinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.staniceniDoSpinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.predanoTomuKdoObjednalDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.predanoTomuKdoObjednalDateEdit.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.TextEdit nazevTextBox;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.DateEdit vztahujeSeKeDniOdDateEdit;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.DateEdit datumOvereniDateEdit;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.TextEdit vrstvaTextBox;
    private DevExpress.XtraEditors.TextEdit merilTextBox;
    private DevExpress.XtraEditors.DateEdit vztahujeSeKeDniDoDateEdit;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private DevExpress.XtraEditors.LookUpEdit stavebniObjektComboBox;
    private DevExpress.XtraEditors.LookUpEdit overilLookUpEdit;
    private DevExpress.XtraEditors.LookUpEdit typPraceComboBox;
    private DevExpress.XtraEditors.LookUpEdit technologieMereniComboBox;
    private DevExpress.XtraEditors.TextEdit ulozenoVeSpisuTextBox;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private System.Windows.Forms.BindingSource stavebniObjektComboBoxModelBindingSource;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.TextEdit poradoveCisloVEvidenciAziTextBox;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.TextEdit poznamkaTextBox;
    private System.Windows.Forms.BindingSource typGeodetickePraceComboBoxModelBindingSource;
    private System.Windows.Forms.BindingSource technologieGeodetickehoMereniComboBoxModelBindingSource;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    private DevExpress.XtraEditors.SpinEdit staniceniOdSpinEdit;
    private DevExpress.XtraEditors.SpinEdit staniceniDoSpinEdit;
    private DevExpress.Utils.ToolTipController typPraceLookUpEditToolTipController;
    private System.Windows.Forms.BindingSource userWithRolesComboBoxModelBindingSource;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.DateEdit predanoTomuKdoObjednalDateEdit;
  }
}
