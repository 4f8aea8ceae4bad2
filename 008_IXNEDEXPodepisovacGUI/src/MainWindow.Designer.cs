namespace IXNEDEX.Podepisovac.GUI
{
    partial class MainWindow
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.applicationVersionLabel = new DevExpress.XtraBars.BarStaticItem();
            this.applicationVersionText = new DevExpress.XtraBars.BarStaticItem();
            this.showFileSignaturesWindowButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.userNameBarLabel = new DevExpress.XtraBars.BarStaticItem();
            this.userInfoButton = new DevExpress.XtraBars.BarButtonItem();
            this.logInBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.logoutBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.localCertificatesWindowStatusBarButton = new DevExpress.XtraBars.BarButtonItem();
            this.mainMenu = new DevExpress.XtraBars.Bar();
            this.certifikatyItem = new DevExpress.XtraBars.BarSubItem();
            this.mojeCertifikatyVSystemuButton = new DevExpress.XtraBars.BarButtonItem();
            this.zdrojeKvalifikovanychCasovychRazitekButton = new DevExpress.XtraBars.BarButtonItem();
            this.opravneniAutorizaceButton = new DevExpress.XtraBars.BarSubItem();
            this.stavebniObjektyButton = new DevExpress.XtraBars.BarSubItem();
            this.podepsaneZaznamyButton = new DevExpress.XtraBars.BarSubItem();
            this.nepodepsaneZaznamyVsechUzivateluButton = new DevExpress.XtraBars.BarSubItem();
            this.zaznamyKPodepsaniButton = new DevExpress.XtraBars.BarButtonItem();
            this.stitkyMenuButton = new DevExpress.XtraBars.BarButtonItem();
            this.geodetickaEvidenceButton = new DevExpress.XtraBars.BarButtonItem();
            this.stranaAMenuButton = new DevExpress.XtraBars.BarButtonItem();
            this.prilohyKDenikuMenuButton = new DevExpress.XtraBars.BarButtonItem();
            this.pracovniSkupinyItem = new DevExpress.XtraBars.BarSubItem();
            this.pracovniSkupinyButton = new DevExpress.XtraBars.BarButtonItem();
            this.typyStrojuButton = new DevExpress.XtraBars.BarButtonItem();
            this.importDatItem = new DevExpress.XtraBars.BarSubItem();
            this.importStavebADenikuButton = new DevExpress.XtraBars.BarButtonItem();
            this.importSkupinRoliButton = new DevExpress.XtraBars.BarButtonItem();
            this.importRoliButton = new DevExpress.XtraBars.BarButtonItem();
            this.importOsobButton = new DevExpress.XtraBars.BarButtonItem();
            this.importRoliOsobNaDenikyButton = new DevExpress.XtraBars.BarButtonItem();
            this.prehledyZaCelySystemItem = new DevExpress.XtraBars.BarSubItem();
            this.certifikatyGlobalList = new DevExpress.XtraBars.BarButtonItem();
            this.opravneniGlobalListButton = new DevExpress.XtraBars.BarButtonItem();
            this.geodetickaEvidenceGlobalListButton = new DevExpress.XtraBars.BarButtonItem();
            this.prehledPodepsaniZaznamuButton = new DevExpress.XtraBars.BarButtonItem();
            this.administraceItem = new DevExpress.XtraBars.BarSubItem();
            this.kategorieTypuStrojuAdministraceButton = new DevExpress.XtraBars.BarButtonItem();
            this.firmyButton = new DevExpress.XtraBars.BarButtonItem();
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton = new DevExpress.XtraBars.BarButtonItem();
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton = new DevExpress.XtraBars.BarButtonItem();
            this.roleItem = new DevExpress.XtraBars.BarSubItem();
            this.roleButton = new DevExpress.XtraBars.BarButtonItem();
            this.roleNastaveniProStranuAButton = new DevExpress.XtraBars.BarButtonItem();
            this.globalniRoleButton = new DevExpress.XtraBars.BarButtonItem();
            this.roleUzivateluItem = new DevExpress.XtraBars.BarSubItem();
            this.roleUzivateluNaStavbyButton = new DevExpress.XtraBars.BarButtonItem();
            this.globalniRoleUzivateluButton = new DevExpress.XtraBars.BarButtonItem();
            this.nastrojeItem = new DevExpress.XtraBars.BarSubItem();
            this.nastaveniButton = new DevExpress.XtraBars.BarButtonItem();
            this.overeniAutorizaceCkaitPodleCislaButton = new DevExpress.XtraBars.BarButtonItem();
            this.clientHttpRequestsTrackingButton = new DevExpress.XtraBars.BarButtonItem();
            this.napovedaItem = new DevExpress.XtraBars.BarSubItem();
            this.historieVerziButton = new DevExpress.XtraBars.BarButtonItem();
            this.navodKPodepsaniZaznamuButton = new DevExpress.XtraBars.BarButtonItem();
            this.coJeElektronickyPodpisButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.versionHistoryMainMenuSubItem = new DevExpress.XtraBars.BarStaticItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.ixnedexDocumentSigningUC = new IXNEDEX.Podepisovac.GUI.UserControls.IxnedexPodepisovaniZaznamuUC();
            this.osobyButton = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.statusBar,
            this.mainMenu});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.applicationVersionLabel,
            this.applicationVersionText,
            this.showFileSignaturesWindowButton,
            this.barStaticItem1,
            this.userNameBarLabel,
            this.logoutBarButton,
            this.logInBarButton,
            this.userInfoButton,
            this.napovedaItem,
            this.versionHistoryMainMenuSubItem,
            this.barLinkContainerItem1,
            this.historieVerziButton,
            this.barSubItem1,
            this.barButtonItem2,
            this.navodKPodepsaniZaznamuButton,
            this.nastrojeItem,
            this.nastaveniButton,
            this.coJeElektronickyPodpisButton,
            this.overeniAutorizaceCkaitPodleCislaButton,
            this.clientHttpRequestsTrackingButton,
            this.importDatItem,
            this.barSubItem3,
            this.importStavebADenikuButton,
            this.importOsobButton,
            this.importRoliButton,
            this.certifikatyItem,
            this.opravneniAutorizaceButton,
            this.mojeCertifikatyVSystemuButton,
            this.zdrojeKvalifikovanychCasovychRazitekButton,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.stavebniObjektyButton,
            this.podepsaneZaznamyButton,
            this.nepodepsaneZaznamyVsechUzivateluButton,
            this.barSubItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.geodetickaEvidenceButton,
            this.localCertificatesWindowStatusBarButton,
            this.zaznamyKPodepsaniButton,
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton,
            this.roleButton,
            this.globalniRoleButton,
            this.stitkyMenuButton,
            this.barSubItem2,
            this.importRoliOsobNaDenikyButton,
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton,
            this.pracovniSkupinyItem,
            this.barSubItem6,
            this.barSubItem7,
            this.pracovniSkupinyButton,
            this.typyStrojuButton,
            this.prilohyKDenikuMenuButton,
            this.importSkupinRoliButton,
            this.roleNastaveniProStranuAButton,
            this.stranaAMenuButton,
            this.prehledyZaCelySystemItem,
            this.prehledPodepsaniZaznamuButton,
            this.geodetickaEvidenceGlobalListButton,
            this.opravneniGlobalListButton,
            this.certifikatyGlobalList,
            this.firmyButton,
            this.administraceItem,
            this.kategorieTypuStrojuAdministraceButton,
            this.roleItem,
            this.roleUzivateluItem,
            this.roleUzivateluNaStavbyButton,
            this.globalniRoleUzivateluButton,
            this.osobyButton});
            this.barManager.MainMenu = this.mainMenu;
            this.barManager.MaxItemId = 132;
            this.barManager.StatusBar = this.statusBar;
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.applicationVersionLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.applicationVersionText),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.showFileSignaturesWindowButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.userNameBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.userInfoButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.logInBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.logoutBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.localCertificatesWindowStatusBarButton)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DisableCustomization = true;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.MultiLine = true;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // applicationVersionLabel
            // 
            this.applicationVersionLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.applicationVersionLabel.Caption = "Verze:";
            this.applicationVersionLabel.Id = 0;
            this.applicationVersionLabel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("applicationVersionLabel.ImageOptions.SvgImage")));
            this.applicationVersionLabel.Name = "applicationVersionLabel";
            this.applicationVersionLabel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // applicationVersionText
            // 
            this.applicationVersionText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.applicationVersionText.Caption = "x.y.z";
            this.applicationVersionText.Id = 1;
            this.applicationVersionText.Name = "applicationVersionText";
            // 
            // showFileSignaturesWindowButton
            // 
            this.showFileSignaturesWindowButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.showFileSignaturesWindowButton.Caption = "Kontrola elektronických podpisů dokumentu";
            this.showFileSignaturesWindowButton.Description = "test tooltip";
            this.showFileSignaturesWindowButton.Hint = "Otevře okno pro přehled elektronických podpisů dokumentu a případné manuální přidání nových podpisů";
            this.showFileSignaturesWindowButton.Id = 7;
            this.showFileSignaturesWindowButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showFileSignaturesWindowButton.ImageOptions.Image")));
            this.showFileSignaturesWindowButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("showFileSignaturesWindowButton.ImageOptions.LargeImage")));
            this.showFileSignaturesWindowButton.Name = "showFileSignaturesWindowButton";
            this.showFileSignaturesWindowButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.showFileSignaturesWindowButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showFileSignaturesButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Uživatel:";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem1.ImageOptions.SvgImage")));
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // userNameBarLabel
            // 
            this.userNameBarLabel.Caption = "Jméno Příjmení";
            this.userNameBarLabel.Id = 14;
            this.userNameBarLabel.Name = "userNameBarLabel";
            // 
            // userInfoButton
            // 
            this.userInfoButton.Caption = "Detaily";
            this.userInfoButton.Hint = "Přehled informací o přihlášeném uživateli";
            this.userInfoButton.Id = 17;
            this.userInfoButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("userInfoButton.ImageOptions.SvgImage")));
            this.userInfoButton.Name = "userInfoButton";
            this.userInfoButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.userInfoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.userInfoButton_ItemClick);
            // 
            // logInBarButton
            // 
            this.logInBarButton.Caption = "Přihlásit";
            this.logInBarButton.Hint = "Jednotné přihlášení RALLALIX (Single Sign On)";
            this.logInBarButton.Id = 16;
            this.logInBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("logInBarButton.ImageOptions.SvgImage")));
            this.logInBarButton.Name = "logInBarButton";
            this.logInBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logInBarButton_ItemClick);
            // 
            // logoutBarButton
            // 
            this.logoutBarButton.Caption = "Odhlásit";
            this.logoutBarButton.Hint = "Odhlásí uživatele z aplikace a vymaže zapamatované údaje o relaci pro automatické přihlášení";
            this.logoutBarButton.Id = 15;
            this.logoutBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("logoutBarButton.ImageOptions.SvgImage")));
            this.logoutBarButton.Name = "logoutBarButton";
            this.logoutBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.logoutBarButton_ItemClick);
            // 
            // localCertificatesWindowStatusBarButton
            // 
            this.localCertificatesWindowStatusBarButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.localCertificatesWindowStatusBarButton.Caption = "Certifikáty v počítači";
            this.localCertificatesWindowStatusBarButton.Hint = "Zobrazí přehled osobních certifikátů dostupných v tomto počítači. Tyto certifikáty lze přidat do evidence systému pro umožnění podepisování záznamů, splňují-li podmínky";
            this.localCertificatesWindowStatusBarButton.Id = 73;
            this.localCertificatesWindowStatusBarButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("localCertificatesWindowStatusBarButton.ImageOptions.SvgImage")));
            this.localCertificatesWindowStatusBarButton.Name = "localCertificatesWindowStatusBarButton";
            this.localCertificatesWindowStatusBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.localCertificatesWindowStatusBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.localCertificatesWindowStatusBarButton_ItemClick);
            // 
            // mainMenu
            // 
            this.mainMenu.BarName = "Main menu";
            this.mainMenu.DockCol = 0;
            this.mainMenu.DockRow = 0;
            this.mainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.certifikatyItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.opravneniAutorizaceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.stavebniObjektyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.podepsaneZaznamyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.nepodepsaneZaznamyVsechUzivateluButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zaznamyKPodepsaniButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.stitkyMenuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.geodetickaEvidenceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.stranaAMenuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.prilohyKDenikuMenuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.pracovniSkupinyItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.importDatItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.prehledyZaCelySystemItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.administraceItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.roleItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.roleUzivateluItem),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nastrojeItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.napovedaItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.mainMenu.OptionsBar.AllowQuickCustomization = false;
            this.mainMenu.OptionsBar.DrawBorder = false;
            this.mainMenu.OptionsBar.DrawDragBorder = false;
            this.mainMenu.OptionsBar.MultiLine = true;
            this.mainMenu.OptionsBar.UseWholeRow = true;
            this.mainMenu.Text = "Main menu";
            // 
            // certifikatyItem
            // 
            this.certifikatyItem.Caption = "Certifikáty";
            this.certifikatyItem.Description = "Certifikáty pro elektronický podpis";
            this.certifikatyItem.Id = 53;
            this.certifikatyItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("certifikatyItem.ImageOptions.SvgImage")));
            this.certifikatyItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mojeCertifikatyVSystemuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.zdrojeKvalifikovanychCasovychRazitekButton)});
            this.certifikatyItem.Name = "certifikatyItem";
            this.certifikatyItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // mojeCertifikatyVSystemuButton
            // 
            this.mojeCertifikatyVSystemuButton.Caption = "Moje certifikáty v systému IXNEDEX";
            this.mojeCertifikatyVSystemuButton.Id = 56;
            this.mojeCertifikatyVSystemuButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mojeCertifikatyVSystemuButton.ImageOptions.SvgImage")));
            this.mojeCertifikatyVSystemuButton.Name = "mojeCertifikatyVSystemuButton";
            this.mojeCertifikatyVSystemuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mojeCertifikatyVSystemuButton_ItemClick);
            // 
            // zdrojeKvalifikovanychCasovychRazitekButton
            // 
            this.zdrojeKvalifikovanychCasovychRazitekButton.Caption = "Zdroje kvalifikovaných časových razítek";
            this.zdrojeKvalifikovanychCasovychRazitekButton.Id = 57;
            this.zdrojeKvalifikovanychCasovychRazitekButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("zdrojeKvalifikovanychCasovychRazitekButton.ImageOptions.SvgImage")));
            this.zdrojeKvalifikovanychCasovychRazitekButton.Name = "zdrojeKvalifikovanychCasovychRazitekButton";
            this.zdrojeKvalifikovanychCasovychRazitekButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zdrojeKvalifikovanychCasovychRazitekButton_ItemClick);
            // 
            // opravneniAutorizaceButton
            // 
            this.opravneniAutorizaceButton.Caption = "Oprávnění/autorizace";
            this.opravneniAutorizaceButton.Id = 54;
            this.opravneniAutorizaceButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("opravneniAutorizaceButton.ImageOptions.SvgImage")));
            this.opravneniAutorizaceButton.Name = "opravneniAutorizaceButton";
            this.opravneniAutorizaceButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.opravneniAutorizaceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.opravneniAutorizaceButton_ItemClick);
            // 
            // stavebniObjektyButton
            // 
            this.stavebniObjektyButton.Caption = "Stavební objekty";
            this.stavebniObjektyButton.Id = 63;
            this.stavebniObjektyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stavebniObjektyButton.ImageOptions.SvgImage")));
            this.stavebniObjektyButton.Name = "stavebniObjektyButton";
            this.stavebniObjektyButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = "Zobrazí přehled všech SO, ke kterým máte přístup";
            superToolTip1.Items.Add(toolTipItem1);
            this.stavebniObjektyButton.SuperTip = superToolTip1;
            this.stavebniObjektyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stavebniObjektyButton_ItemClick);
            // 
            // podepsaneZaznamyButton
            // 
            this.podepsaneZaznamyButton.Caption = "Podepsané záznamy";
            this.podepsaneZaznamyButton.Id = 64;
            this.podepsaneZaznamyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("podepsaneZaznamyButton.ImageOptions.SvgImage")));
            this.podepsaneZaznamyButton.Name = "podepsaneZaznamyButton";
            this.podepsaneZaznamyButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.podepsaneZaznamyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.podepsaneZaznamyButton_ItemClick);
            // 
            // nepodepsaneZaznamyVsechUzivateluButton
            // 
            this.nepodepsaneZaznamyVsechUzivateluButton.Caption = "Nepodepsané záznamy";
            this.nepodepsaneZaznamyVsechUzivateluButton.Id = 65;
            this.nepodepsaneZaznamyVsechUzivateluButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("nepodepsaneZaznamyVsechUzivateluButton.ImageOptions.SvgImage")));
            this.nepodepsaneZaznamyVsechUzivateluButton.Name = "nepodepsaneZaznamyVsechUzivateluButton";
            this.nepodepsaneZaznamyVsechUzivateluButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.nepodepsaneZaznamyVsechUzivateluButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nepodepsaneZaznamyVsechUzivateluButton_ItemClick);
            // 
            // zaznamyKPodepsaniButton
            // 
            this.zaznamyKPodepsaniButton.Caption = "Záznamy k podepsání";
            this.zaznamyKPodepsaniButton.Id = 74;
            this.zaznamyKPodepsaniButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("zaznamyKPodepsaniButton.ImageOptions.SvgImage")));
            this.zaznamyKPodepsaniButton.Name = "zaznamyKPodepsaniButton";
            this.zaznamyKPodepsaniButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.zaznamyKPodepsaniButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zaznamyKPodepsaniButton_ItemClick);
            // 
            // stitkyMenuButton
            // 
            this.stitkyMenuButton.Caption = "Štítky";
            this.stitkyMenuButton.Id = 88;
            this.stitkyMenuButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stitkyMenuButton.ImageOptions.SvgImage")));
            this.stitkyMenuButton.Name = "stitkyMenuButton";
            this.stitkyMenuButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.stitkyMenuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stitkyMenuButton_ItemClick);
            // 
            // geodetickaEvidenceButton
            // 
            this.geodetickaEvidenceButton.Caption = "Geodetická evidence";
            this.geodetickaEvidenceButton.Id = 70;
            this.geodetickaEvidenceButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("geodetickaEvidenceButton.ImageOptions.SvgImage")));
            this.geodetickaEvidenceButton.Name = "geodetickaEvidenceButton";
            this.geodetickaEvidenceButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.geodetickaEvidenceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.geodetickaEvidenceButton_ItemClick);
            // 
            // stranaAMenuButton
            // 
            this.stranaAMenuButton.Caption = "Strana A (identifikační údaje)";
            this.stranaAMenuButton.Id = 113;
            this.stranaAMenuButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("stranaAMenuButton.ImageOptions.SvgImage")));
            this.stranaAMenuButton.Name = "stranaAMenuButton";
            this.stranaAMenuButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.stranaAMenuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stranaAMenuButton_ItemClick);
            // 
            // prilohyKDenikuMenuButton
            // 
            this.prilohyKDenikuMenuButton.Caption = "Přílohy k deníku";
            this.prilohyKDenikuMenuButton.Id = 110;
            this.prilohyKDenikuMenuButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("prilohyKDenikuMenuButton.ImageOptions.SvgImage")));
            this.prilohyKDenikuMenuButton.Name = "prilohyKDenikuMenuButton";
            this.prilohyKDenikuMenuButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.prilohyKDenikuMenuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prilohyKDenikuMenuButton_ItemClick);
            // 
            // pracovniSkupinyItem
            // 
            this.pracovniSkupinyItem.Caption = "Pracovní skupiny";
            this.pracovniSkupinyItem.Id = 102;
            this.pracovniSkupinyItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pracovniSkupinyItem.ImageOptions.SvgImage")));
            this.pracovniSkupinyItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.pracovniSkupinyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.typyStrojuButton)});
            this.pracovniSkupinyItem.Name = "pracovniSkupinyItem";
            this.pracovniSkupinyItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // pracovniSkupinyButton
            // 
            this.pracovniSkupinyButton.Caption = "Pracovní skupiny - správa pro stavbu";
            this.pracovniSkupinyButton.Id = 105;
            this.pracovniSkupinyButton.Name = "pracovniSkupinyButton";
            this.pracovniSkupinyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pracovniSkupinyButton_ItemClick);
            // 
            // typyStrojuButton
            // 
            this.typyStrojuButton.Caption = "Typy strojů - správa pro stavbu";
            this.typyStrojuButton.Description = "Seznam typů strojů pro každou stavbu";
            this.typyStrojuButton.Id = 106;
            this.typyStrojuButton.Name = "typyStrojuButton";
            this.typyStrojuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.typyStrojuButton_ItemClick);
            // 
            // importDatItem
            // 
            this.importDatItem.Caption = "Import z IXNEDEX do IXNEDEX Selnotor";
            this.importDatItem.Id = 47;
            this.importDatItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("importDatItem.ImageOptions.SvgImage")));
            this.importDatItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.importStavebADenikuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.importSkupinRoliButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.importRoliButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.importOsobButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.importRoliOsobNaDenikyButton)});
            this.importDatItem.Name = "importDatItem";
            this.importDatItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // importStavebADenikuButton
            // 
            this.importStavebADenikuButton.Caption = "1. Import staveb a stavebních objektů/deníků";
            this.importStavebADenikuButton.Id = 49;
            this.importStavebADenikuButton.Name = "importStavebADenikuButton";
            this.importStavebADenikuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importStavebADenikuButton_ItemClick);
            // 
            // importSkupinRoliButton
            // 
            this.importSkupinRoliButton.Caption = "2. Import skupin rolí/profesí";
            this.importSkupinRoliButton.Id = 111;
            this.importSkupinRoliButton.Name = "importSkupinRoliButton";
            this.importSkupinRoliButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importSkupinRoliButton_ItemClick);
            // 
            // importRoliButton
            // 
            this.importRoliButton.Caption = "3. Import rolí/profesí";
            this.importRoliButton.Id = 51;
            this.importRoliButton.Name = "importRoliButton";
            this.importRoliButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importRoliButton_ItemClick);
            // 
            // importOsobButton
            // 
            this.importOsobButton.Caption = "4. Import osob (uživatelů a pracovníků)";
            this.importOsobButton.Id = 50;
            this.importOsobButton.Name = "importOsobButton";
            this.importOsobButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importOsobButton_ItemClick);
            // 
            // importRoliOsobNaDenikyButton
            // 
            this.importRoliOsobNaDenikyButton.Caption = "5. import rolí osob na SO/deníky";
            this.importRoliOsobNaDenikyButton.Id = 97;
            this.importRoliOsobNaDenikyButton.Name = "importRoliOsobNaDenikyButton";
            this.importRoliOsobNaDenikyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importRoliOsobNaDenikyButton_ItemClick);
            // 
            // prehledyZaCelySystemItem
            // 
            this.prehledyZaCelySystemItem.Caption = "Přehledy za celý systém";
            this.prehledyZaCelySystemItem.Id = 115;
            this.prehledyZaCelySystemItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("prehledyZaCelySystemItem.ImageOptions.SvgImage")));
            this.prehledyZaCelySystemItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.osobyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.certifikatyGlobalList),
            new DevExpress.XtraBars.LinkPersistInfo(this.opravneniGlobalListButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.geodetickaEvidenceGlobalListButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.prehledPodepsaniZaznamuButton)});
            this.prehledyZaCelySystemItem.Name = "prehledyZaCelySystemItem";
            this.prehledyZaCelySystemItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // certifikatyGlobalList
            // 
            this.certifikatyGlobalList.Caption = "Certifikáty - vše";
            this.certifikatyGlobalList.Id = 119;
            this.certifikatyGlobalList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("certifikatyGlobalList.ImageOptions.SvgImage")));
            this.certifikatyGlobalList.Name = "certifikatyGlobalList";
            this.certifikatyGlobalList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.certifikatyGlobalList_ItemClick);
            // 
            // opravneniGlobalListButton
            // 
            this.opravneniGlobalListButton.Caption = "Oprávnění - vše";
            this.opravneniGlobalListButton.Id = 118;
            this.opravneniGlobalListButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("opravneniGlobalListButton.ImageOptions.SvgImage")));
            this.opravneniGlobalListButton.Name = "opravneniGlobalListButton";
            this.opravneniGlobalListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.opravneniGlobalListButton_ItemClick);
            // 
            // geodetickaEvidenceGlobalListButton
            // 
            this.geodetickaEvidenceGlobalListButton.Caption = "Geodetická evidence - vše";
            this.geodetickaEvidenceGlobalListButton.Id = 117;
            this.geodetickaEvidenceGlobalListButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("geodetickaEvidenceGlobalListButton.ImageOptions.SvgImage")));
            this.geodetickaEvidenceGlobalListButton.Name = "geodetickaEvidenceGlobalListButton";
            this.geodetickaEvidenceGlobalListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.geodetickaEvidenceGlobalListButton_ItemClick);
            // 
            // prehledPodepsaniZaznamuButton
            // 
            this.prehledPodepsaniZaznamuButton.Caption = "Přehled podepsání záznamů";
            this.prehledPodepsaniZaznamuButton.Id = 116;
            this.prehledPodepsaniZaznamuButton.Name = "prehledPodepsaniZaznamuButton";
            this.prehledPodepsaniZaznamuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prehledPodepsaniZaznamuButton_ItemClick);
            // 
            // administraceItem
            // 
            this.administraceItem.Caption = "Administrace";
            this.administraceItem.Id = 122;
            this.administraceItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.kategorieTypuStrojuAdministraceButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.firmyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton)});
            this.administraceItem.Name = "administraceItem";
            // 
            // kategorieTypuStrojuAdministraceButton
            // 
            this.kategorieTypuStrojuAdministraceButton.Caption = "Kategorie typů strojů";
            this.kategorieTypuStrojuAdministraceButton.Id = 124;
            this.kategorieTypuStrojuAdministraceButton.Name = "kategorieTypuStrojuAdministraceButton";
            this.kategorieTypuStrojuAdministraceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.kategorieTypuStrojuAdministraceButton_ItemClick);
            // 
            // firmyButton
            // 
            this.firmyButton.Caption = "Firmy - seznam a administrace";
            this.firmyButton.Id = 121;
            this.firmyButton.Name = "firmyButton";
            this.firmyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.firmyButton_ItemClick);
            // 
            // opravneniAutorizaceVyzadovaneProPodpisZaznamuButton
            // 
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton.Caption = "Nastavení kontroly autorizací/oprávnění - vyžadovaná oprávnění pro podpis záznamů";
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton.Id = 83;
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton.Name = "opravneniAutorizaceVyzadovaneProPodpisZaznamuButton";
            this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.opravneniAutorizaceVyzadovaneProPodpisZaznamuButton_ItemClicl);
            // 
            // opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton
            // 
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton.Caption = "Nastavení kontroly oborů autorizací ČKAIT vůči řadě SO pro podpis záznamů";
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton.Id = 99;
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton.Name = "opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuSubItem";
            this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton_ItemClick);
            // 
            // roleItem
            // 
            this.roleItem.Caption = "Role";
            this.roleItem.Id = 126;
            this.roleItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.roleButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.roleNastaveniProStranuAButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.globalniRoleButton)});
            this.roleItem.Name = "roleItem";
            // 
            // roleButton
            // 
            this.roleButton.Caption = "Role na deníky - seznam a nastavení práv";
            this.roleButton.Id = 86;
            this.roleButton.Name = "roleButton";
            this.roleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.roleButton_ItemClick);
            // 
            // roleNastaveniProStranuAButton
            // 
            this.roleNastaveniProStranuAButton.Caption = "Role na deníky - nastavení pro Stranu A";
            this.roleNastaveniProStranuAButton.Id = 112;
            this.roleNastaveniProStranuAButton.Name = "roleNastaveniProStranuAButton";
            this.roleNastaveniProStranuAButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.roleNastaveniProStranuAButton_ItemClick);
            // 
            // globalniRoleButton
            // 
            this.globalniRoleButton.Caption = "Globální role - seznam a nastavení práv";
            this.globalniRoleButton.Id = 87;
            this.globalniRoleButton.Name = "globalniRoleButton";
            this.globalniRoleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.globalniRoleButton_ItemClick);
            // 
            // roleUzivateluItem
            // 
            this.roleUzivateluItem.Caption = "Role uživatelů (vazby)";
            this.roleUzivateluItem.Id = 128;
            this.roleUzivateluItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.roleUzivateluNaStavbyButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.globalniRoleUzivateluButton)});
            this.roleUzivateluItem.Name = "roleUzivateluItem";
            // 
            // roleUzivateluNaStavbyButton
            // 
            this.roleUzivateluNaStavbyButton.Caption = "Role uživatelů na stavby";
            this.roleUzivateluNaStavbyButton.Id = 129;
            this.roleUzivateluNaStavbyButton.Name = "roleUzivateluNaStavbyButton";
            this.roleUzivateluNaStavbyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.roleUzivateluNaStavbyButton_ItemClick);
            // 
            // globalniRoleUzivateluButton
            // 
            this.globalniRoleUzivateluButton.Caption = "Globální role uživatelů";
            this.globalniRoleUzivateluButton.Id = 130;
            this.globalniRoleUzivateluButton.Name = "globalniRoleUzivateluButton";
            this.globalniRoleUzivateluButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.globalniRoleUzivateluButton_ItemClick);
            // 
            // nastrojeItem
            // 
            this.nastrojeItem.Caption = "Nástroje";
            this.nastrojeItem.Id = 31;
            this.nastrojeItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("nastrojeItem.ImageOptions.SvgImage")));
            this.nastrojeItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.nastaveniButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.overeniAutorizaceCkaitPodleCislaButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.clientHttpRequestsTrackingButton)});
            this.nastrojeItem.Name = "nastrojeItem";
            // 
            // nastaveniButton
            // 
            this.nastaveniButton.Caption = "Nastavení";
            this.nastaveniButton.Id = 32;
            this.nastaveniButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("nastaveniButton.ImageOptions.SvgImage")));
            this.nastaveniButton.Name = "nastaveniButton";
            this.nastaveniButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nastaveniButton_ItemClick);
            // 
            // overeniAutorizaceCkaitPodleCislaButton
            // 
            this.overeniAutorizaceCkaitPodleCislaButton.Caption = "Ověření/nalezení autorizace ČKAIT podle čísla";
            this.overeniAutorizaceCkaitPodleCislaButton.Id = 34;
            this.overeniAutorizaceCkaitPodleCislaButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("overeniAutorizaceCkaitPodleCislaButton.ImageOptions.SvgImage")));
            this.overeniAutorizaceCkaitPodleCislaButton.Name = "overeniAutorizaceCkaitPodleCislaButton";
            this.overeniAutorizaceCkaitPodleCislaButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.overeniAutorizaceCkaitPodleCislaButton_ItemClick);
            // 
            // clientHttpRequestsTrackingButton
            // 
            this.clientHttpRequestsTrackingButton.Caption = "Sledování HTTP provozu (klient)";
            this.clientHttpRequestsTrackingButton.Id = 37;
            this.clientHttpRequestsTrackingButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("clientHttpRequestsTrackingButton.ImageOptions.SvgImage")));
            this.clientHttpRequestsTrackingButton.Name = "clientHttpRequestsTrackingButton";
            this.clientHttpRequestsTrackingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clientHttpRequestsTrackingButton_ItemClick);
            // 
            // napovedaItem
            // 
            this.napovedaItem.Caption = "Nápověda";
            this.napovedaItem.Id = 23;
            this.napovedaItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("napovedaItem.ImageOptions.SvgImage")));
            this.napovedaItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.historieVerziButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.navodKPodepsaniZaznamuButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.coJeElektronickyPodpisButton)});
            this.napovedaItem.Name = "napovedaItem";
            // 
            // historieVerziButton
            // 
            this.historieVerziButton.Caption = "Historie verzí";
            this.historieVerziButton.Id = 27;
            this.historieVerziButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("historieVerziButton.ImageOptions.SvgImage")));
            this.historieVerziButton.Name = "historieVerziButton";
            this.historieVerziButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.historieVerziButton_ItemClick);
            // 
            // navodKPodepsaniZaznamuButton
            // 
            this.navodKPodepsaniZaznamuButton.Caption = "Návod k podepsání záznamu";
            this.navodKPodepsaniZaznamuButton.Id = 30;
            this.navodKPodepsaniZaznamuButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navodKPodepsaniZaznamuButton.ImageOptions.SvgImage")));
            this.navodKPodepsaniZaznamuButton.Name = "navodKPodepsaniZaznamuButton";
            this.navodKPodepsaniZaznamuButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.navodKPodepsaniZaznamuButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navodKPodepsaniZaznamuButton_ItemClick);
            // 
            // coJeElektronickyPodpisButton
            // 
            this.coJeElektronickyPodpisButton.Caption = "Co je elektronický podpis";
            this.coJeElektronickyPodpisButton.Id = 33;
            this.coJeElektronickyPodpisButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("coJeElektronickyPodpisButton.ImageOptions.SvgImage")));
            this.coJeElektronickyPodpisButton.Name = "coJeElektronickyPodpisButton";
            this.coJeElektronickyPodpisButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.coJeElektronickyPodpisButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(638, 96);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 393);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(638, 57);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 96);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 297);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(638, 96);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 297);
            // 
            // versionHistoryMainMenuSubItem
            // 
            this.versionHistoryMainMenuSubItem.Caption = "Historie verzí";
            this.versionHistoryMainMenuSubItem.Id = 25;
            this.versionHistoryMainMenuSubItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("versionHistoryMainMenuSubItem.ImageOptions.Image")));
            this.versionHistoryMainMenuSubItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("versionHistoryMainMenuSubItem.ImageOptions.LargeImage")));
            this.versionHistoryMainMenuSubItem.Name = "versionHistoryMainMenuSubItem";
            this.versionHistoryMainMenuSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "TestLinkContainer";
            this.barLinkContainerItem1.Id = 26;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Next level menu";
            this.barSubItem1.Id = 28;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Button 2";
            this.barButtonItem2.Id = 29;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Id = 48;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Stavební objekty";
            this.barButtonItem9.Id = 58;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Oprávnění";
            this.barButtonItem10.Id = 59;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Podepsané záznamy";
            this.barButtonItem11.Id = 60;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Nepodepsané záznamy";
            this.barButtonItem12.Id = 61;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "barSubItem5";
            this.barSubItem5.Id = 67;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Tisk strany A";
            this.barButtonItem6.Id = 68;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Odebrat demo časové razítko";
            this.barButtonItem7.Id = 69;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Id = 95;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "barSubItem6";
            this.barSubItem6.Id = 103;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "barSubItem7";
            this.barSubItem7.Id = 104;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // ixnedexDocumentSigningUC
            // 
            this.ixnedexDocumentSigningUC.BringWindowToFrontOnIDCopied = true;
            this.ixnedexDocumentSigningUC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ixnedexDocumentSigningUC.DownloadButtonEnabled = false;
            this.ixnedexDocumentSigningUC.FocusDownloadButtonOnIDCopied = true;
            this.ixnedexDocumentSigningUC.IDText = "";
            this.ixnedexDocumentSigningUC.IDTextBoxEditable = true;
            this.ixnedexDocumentSigningUC.Location = new System.Drawing.Point(0, 96);
            this.ixnedexDocumentSigningUC.Name = "ixnedexDocumentSigningUC";
            this.ixnedexDocumentSigningUC.Pdf = null;
            this.ixnedexDocumentSigningUC.ReactToClipboardChanges = true;
            this.ixnedexDocumentSigningUC.RequireValidCertificateForSigning = false;
            this.ixnedexDocumentSigningUC.SignedPdf = null;
            this.ixnedexDocumentSigningUC.Size = new System.Drawing.Size(638, 297);
            this.ixnedexDocumentSigningUC.TabIndex = 4;
            this.ixnedexDocumentSigningUC.BringWindowToFrontRequested += new System.EventHandler(this.ixnedexDocumentSigningUC_BringWindowToFrontRequested);
            // 
            // osobyButton
            // 
            this.osobyButton.Caption = "Osoby - uživatelé a pracovníci";
            this.osobyButton.Id = 131;
            this.osobyButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.osobyButton.Name = "osobyButton";
            this.osobyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.osobyButton_ItemClick);
            // 
            // MainWindow
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 450);
            this.Controls.Add(this.ixnedexDocumentSigningUC);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainWindow.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Podepisovač pro Elektronický Stavební Deník RALLALIX";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem applicationVersionLabel;
        private DevExpress.XtraBars.BarStaticItem applicationVersionText;
        private DevExpress.XtraBars.BarButtonItem showFileSignaturesWindowButton;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem userNameBarLabel;
        private DevExpress.XtraBars.BarButtonItem logoutBarButton;
        private DevExpress.XtraBars.BarButtonItem logInBarButton;
        private DevExpress.XtraBars.BarButtonItem userInfoButton;
        private IXNEDEX.Podepisovac.GUI.UserControls.IxnedexPodepisovaniZaznamuUC ixnedexDocumentSigningUC;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarSubItem napovedaItem;
        private DevExpress.XtraBars.BarStaticItem versionHistoryMainMenuSubItem;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarButtonItem historieVerziButton;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem navodKPodepsaniZaznamuButton;
        private DevExpress.XtraBars.BarSubItem nastrojeItem;
        private DevExpress.XtraBars.BarButtonItem nastaveniButton;
        private DevExpress.XtraBars.BarButtonItem coJeElektronickyPodpisButton;
        private DevExpress.XtraBars.BarButtonItem overeniAutorizaceCkaitPodleCislaButton;
        private DevExpress.XtraBars.BarButtonItem clientHttpRequestsTrackingButton;
        private DevExpress.XtraBars.BarSubItem importDatItem;
        private DevExpress.XtraBars.BarButtonItem importStavebADenikuButton;
        private DevExpress.XtraBars.BarButtonItem importOsobButton;
        private DevExpress.XtraBars.BarButtonItem importRoliButton;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem certifikatyItem;
        private DevExpress.XtraBars.BarButtonItem mojeCertifikatyVSystemuButton;
        private DevExpress.XtraBars.BarButtonItem zdrojeKvalifikovanychCasovychRazitekButton;
        private DevExpress.XtraBars.BarSubItem opravneniAutorizaceButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarSubItem stavebniObjektyButton;
        private DevExpress.XtraBars.BarSubItem podepsaneZaznamyButton;
        private DevExpress.XtraBars.BarSubItem nepodepsaneZaznamyVsechUzivateluButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem geodetickaEvidenceButton;
        private DevExpress.XtraBars.BarButtonItem localCertificatesWindowStatusBarButton;
        private DevExpress.XtraBars.BarButtonItem zaznamyKPodepsaniButton;
        private DevExpress.XtraBars.BarButtonItem opravneniAutorizaceVyzadovaneProPodpisZaznamuButton;
        private DevExpress.XtraBars.BarButtonItem roleButton;
        private DevExpress.XtraBars.BarButtonItem globalniRoleButton;
        private DevExpress.XtraBars.BarButtonItem stitkyMenuButton;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem importRoliOsobNaDenikyButton;
        private DevExpress.XtraBars.BarButtonItem opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton;
        private DevExpress.XtraBars.BarSubItem pracovniSkupinyItem;
        private DevExpress.XtraBars.BarButtonItem pracovniSkupinyButton;
        private DevExpress.XtraBars.BarButtonItem typyStrojuButton;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem prilohyKDenikuMenuButton;
        private DevExpress.XtraBars.BarButtonItem importSkupinRoliButton;
        private DevExpress.XtraBars.BarButtonItem roleNastaveniProStranuAButton;
        private DevExpress.XtraBars.BarButtonItem stranaAMenuButton;
        private DevExpress.XtraBars.BarSubItem prehledyZaCelySystemItem;
        private DevExpress.XtraBars.BarButtonItem prehledPodepsaniZaznamuButton;
        private DevExpress.XtraBars.BarButtonItem geodetickaEvidenceGlobalListButton;
        private DevExpress.XtraBars.BarButtonItem opravneniGlobalListButton;
        private DevExpress.XtraBars.BarButtonItem certifikatyGlobalList;
        private DevExpress.XtraBars.BarButtonItem firmyButton;
        private DevExpress.XtraBars.BarSubItem administraceItem;
        private DevExpress.XtraBars.BarButtonItem kategorieTypuStrojuAdministraceButton;
        private DevExpress.XtraBars.BarSubItem roleItem;
        private DevExpress.XtraBars.BarSubItem roleUzivateluItem;
        private DevExpress.XtraBars.BarButtonItem roleUzivateluNaStavbyButton;
        private DevExpress.XtraBars.BarButtonItem globalniRoleUzivateluButton;
        private DevExpress.XtraBars.BarButtonItem osobyButton;
    }
}
