namespace IXNEDEX.Selnotor.GUI.StranaA
{
    partial class StranaAStavebnihoDenikuUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StranaAStavebnihoDenikuUC));
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.stavbaLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.stavbaComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(components);
            this.stavebniObjektLookUpEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.stavebniObjektComboBoxModelBindingSource = new System.Windows.Forms.BindingSource(components);
            this.kopirovatStranuAButton = new DevExpress.XtraBars.BarButtonItem();
            this.pdfExportButton = new DevExpress.XtraBars.BarButtonItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.dokumentaceTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.dokumentaceUC = new Dokumentace.DokumentaceUC();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.mistoStavbyTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.mistoStavbyUC = new MistoStavbyUC();
            this.dokladyTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.dokladyUC = new Doklady.DokladyUC();
            this.ucastniciVystavbyTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ucastniciVystavbyTabUC = new UcastniciVystavby.UcastniciVystavbyTabUC();
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.mistoStavbyItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.dokumentaceItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.dokladyItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucastniciVystavbyItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.addUcastnikVystavbyItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            this.dokumentaceTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.mistoStavbyTabPage.SuspendLayout();
            this.dokladyTabPage.SuspendLayout();
            this.ucastniciVystavbyTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1325, 24);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 698);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reloadButton,
            this.stavbaLookUpEdit,
            this.stavebniObjektLookUpEdit,
            this.kopirovatStranuAButton,
            this.pdfExportButton});
            this.barManager.MaxItemId = 37;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.barManager.StatusBar = this.statusBar;
            // 
            // bar3
            // 
            this.bar3.BarName = "Toolbar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavbaLookUpEdit, "", false, true, true, 269),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.stavebniObjektLookUpEdit, "", false, true, true, 310),
            new DevExpress.XtraBars.LinkPersistInfo(this.kopirovatStranuAButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pdfExportButton)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Id = 14;
            this.reloadButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reloadButton.ImageOptions.SvgImage")));
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // stavbaLookUpEdit
            // 
            this.stavbaLookUpEdit.Caption = "Stavba";
            this.stavbaLookUpEdit.Edit = this.repositoryItemLookUpEdit1;
            this.stavbaLookUpEdit.Id = 33;
            this.stavbaLookUpEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stavbaLookUpEdit.ImageOptions.SvgImage")));
            this.stavbaLookUpEdit.Name = "stavbaLookUpEdit";
            this.stavbaLookUpEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.stavbaLookUpEdit.EditValueChanged += new System.EventHandler(this.stavbaLookUpEdit_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DataSource = this.stavbaComboBoxModelBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "Nazev";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "Vyberte stavbu...";
            // 
            // stavbaComboBoxModelBindingSource
            // 
            this.stavbaComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.StavbaComboBoxModel);
            // 
            // stavebniObjektLookUpEdit
            // 
            this.stavebniObjektLookUpEdit.Caption = "Stavební deník";
            this.stavebniObjektLookUpEdit.Edit = this.repositoryItemLookUpEdit2;
            this.stavebniObjektLookUpEdit.Id = 34;
            this.stavebniObjektLookUpEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stavebniObjektLookUpEdit.ImageOptions.SvgImage")));
            this.stavebniObjektLookUpEdit.Name = "stavebniObjektLookUpEdit";
            this.stavebniObjektLookUpEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.stavebniObjektLookUpEdit.EditValueChanged += new System.EventHandler(this.stavebniObjektLookUpEdit_EditValueChanged);
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.stavebniObjektComboBoxModelBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "Nazev";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "Vyberte stavební deník...";
            // 
            // stavebniObjektComboBoxModelBindingSource
            // 
            this.stavebniObjektComboBoxModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Shared.Models.StavebniObjektComboBoxModel);
            // 
            // kopirovatStranuAButton
            // 
            this.kopirovatStranuAButton.Caption = "Kopírovat identifikační údaje (\"Stranu A\") na jiné deníky";
            this.kopirovatStranuAButton.Id = 35;
            this.kopirovatStranuAButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("kopirovatStranuAButton.ImageOptions.SvgImage")));
            this.kopirovatStranuAButton.Name = "kopirovatStranuAButton";
            this.kopirovatStranuAButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.kopirovatStranuAButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.kopirovatStranuAButton_ItemClick);
            // 
            // pdfExportButton
            // 
            this.pdfExportButton.Caption = "PDF export Strany A";
            this.pdfExportButton.Id = 36;
            this.pdfExportButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pdfExportButton.ImageOptions.SvgImage")));
            this.pdfExportButton.Name = "pdfExportButton";
            this.pdfExportButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.pdfExportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pdfExportButton_ItemClick);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Custom 3";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Custom 3";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1325, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 722);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1325, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 698);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            // 
            // dokumentaceTabPage
            // 
            this.dokumentaceTabPage.Controls.Add(this.dokumentaceUC);
            this.dokumentaceTabPage.Name = "dokumentaceTabPage";
            this.dokumentaceTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.dokumentaceTabPage.Size = new System.Drawing.Size(1063, 673);
            this.dokumentaceTabPage.Text = "Dokumentace";
            //
            // dokumentaceUC
            //
            this.dokumentaceUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokumentaceUC.Items = null;
            this.dokumentaceUC.Location = new System.Drawing.Point(0, 0);
            this.dokumentaceUC.Name = "dokumentaceUC";
            this.dokumentaceUC.Size = new System.Drawing.Size(1063, 673);
            this.dokumentaceUC.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(260, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.mistoStavbyTabPage;
            this.tabControl.Size = new System.Drawing.Size(1065, 698);
            this.tabControl.TabIndex = 14;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mistoStavbyTabPage,
            this.dokumentaceTabPage,
            this.dokladyTabPage,
            this.ucastniciVystavbyTabPage});
            // 
            // mistoStavbyTabPage
            // 
            this.mistoStavbyTabPage.Controls.Add(this.mistoStavbyUC);
            this.mistoStavbyTabPage.Name = "mistoStavbyTabPage";
            this.mistoStavbyTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.mistoStavbyTabPage.Size = new System.Drawing.Size(1063, 673);
            this.mistoStavbyTabPage.Text = "Místo stavby";
            // 
            // mistoStavbyUC
            // 
            this.mistoStavbyUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mistoStavbyUC.Info = null;
            this.mistoStavbyUC.Location = new System.Drawing.Point(0, 0);
            this.mistoStavbyUC.Name = "mistoStavbyUC";
            this.mistoStavbyUC.Size = new System.Drawing.Size(1063, 673);
            this.mistoStavbyUC.TabIndex = 0;
            // 
            // dokladyTabPage
            // 
            this.dokladyTabPage.Controls.Add(this.dokladyUC);
            this.dokladyTabPage.Name = "dokladyTabPage";
            this.dokladyTabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.dokladyTabPage.Size = new System.Drawing.Size(1063, 673);
            this.dokladyTabPage.Text = "Doklady";
            //
            // dokladyUC
            //
            this.dokladyUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dokladyUC.Items = null;
            this.dokladyUC.Location = new System.Drawing.Point(0, 0);
            this.dokladyUC.Name = "dokladyUC";
            this.dokladyUC.Size = new System.Drawing.Size(1063, 673);
            this.dokladyUC.TabIndex = 0;
            // 
            // ucastniciVystavbyTabPage
            // 
            this.ucastniciVystavbyTabPage.Controls.Add(this.ucastniciVystavbyTabUC);
            this.ucastniciVystavbyTabPage.Name = "ucastniciVystavbyTabPage";
            this.ucastniciVystavbyTabPage.Size = new System.Drawing.Size(1063, 673);
            this.ucastniciVystavbyTabPage.Text = "Účastníci výstavby (firmy)";
            // 
            // ucastniciVystavbyTabUC
            // 
            this.ucastniciVystavbyTabUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucastniciVystavbyTabUC.Location = new System.Drawing.Point(0, 0);
            this.ucastniciVystavbyTabUC.Name = "ucastniciVystavbyTabUC";
            this.ucastniciVystavbyTabUC.NazevSdruzeniZhotovitelu = "";
            this.ucastniciVystavbyTabUC.Size = new System.Drawing.Size(1063, 673);
            this.ucastniciVystavbyTabUC.TabIndex = 0;
            // 
            // accordionControl
            // 
            this.accordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.mistoStavbyItem,
            this.dokumentaceItem,
            this.dokladyItem,
            this.ucastniciVystavbyItem,
            this.addUcastnikVystavbyItem});
            this.accordionControl.Location = new System.Drawing.Point(0, 24);
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.Size = new System.Drawing.Size(260, 698);
            this.accordionControl.TabIndex = 15;
            // 
            // mistoStavbyItem
            // 
            this.mistoStavbyItem.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Near),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.mistoStavbyItem.Name = "mistoStavbyItem";
            this.mistoStavbyItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mistoStavbyItem.Text = "Místo stavby";
            this.mistoStavbyItem.Click += new System.EventHandler(this.mistoStavbyItem_Click);
            // 
            // dokumentaceItem
            // 
            this.dokumentaceItem.Name = "dokumentaceItem";
            this.dokumentaceItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.dokumentaceItem.Text = "Dokumentace";
            this.dokumentaceItem.Click += new System.EventHandler(this.dokumentaceItem_Click);
            // 
            // dokladyItem
            // 
            this.dokladyItem.Name = "dokladyItem";
            this.dokladyItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.dokladyItem.Text = "Doklady";
            this.dokladyItem.Click += new System.EventHandler(this.dokladyItem_Click);
            // 
            // ucastniciVystavbyItem
            // 
            this.ucastniciVystavbyItem.Name = "ucastniciVystavbyItem";
            this.ucastniciVystavbyItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucastniciVystavbyItem.Text = "Účastníci výstavby";
            this.ucastniciVystavbyItem.Click += new System.EventHandler(this.ucastniciVystavbyItem_Click);
            // 
            // addUcastnikVystavbyItem
            // 
            this.addUcastnikVystavbyItem.Name = "addUcastnikVystavbyItem";
            this.addUcastnikVystavbyItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.addUcastnikVystavbyItem.Text = "Přidat účastníka výstavby (firmu)";
            this.addUcastnikVystavbyItem.Click += new System.EventHandler(this.addUcastnikVystavbyItem_Click);
            // 
            // StranaAStavebnihoDenikuUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.accordionControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "StranaAStavebnihoDenikuUC";
            this.Size = new System.Drawing.Size(1325, 742);
            this.Load += new System.EventHandler(this.StranaAStavebnihoDenikuUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavbaComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stavebniObjektComboBoxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            this.dokumentaceTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.mistoStavbyTabPage.ResumeLayout(false);
            this.dokladyTabPage.ResumeLayout(false);
            this.ucastniciVystavbyTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage mistoStavbyTabPage;
        private DevExpress.XtraTab.XtraTabPage dokumentaceTabPage;
        private DevExpress.XtraTab.XtraTabPage dokladyTabPage;
        private DevExpress.XtraBars.BarEditItem stavbaLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem stavebniObjektLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mistoStavbyItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement dokumentaceItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement dokladyItem;
        private System.Windows.Forms.BindingSource stavbaComboBoxModelBindingSource;
        private System.Windows.Forms.BindingSource stavebniObjektComboBoxModelBindingSource;
        private DevExpress.XtraTab.XtraTabPage ucastniciVystavbyTabPage;
        private MistoStavbyUC mistoStavbyUC;
        private Dokumentace.DokumentaceUC dokumentaceUC;
        private Doklady.DokladyUC dokladyUC;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucastniciVystavbyItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement addUcastnikVystavbyItem;
        private UcastniciVystavby.UcastniciVystavbyTabUC ucastniciVystavbyTabUC;
        private DevExpress.XtraBars.BarButtonItem kopirovatStranuAButton;
        private DevExpress.XtraBars.BarButtonItem pdfExportButton;
    }
}
