/*
 * Main signing window. It builds a DevExpress menu bar and status bar around the document signing
 * control, and shows or hides menu items by login state and global rights. At load it checks the
 * client version against the server, then processes queued URL messages. The constructors run
 * designer setup, store the services, subscribe to login and logout, and apply visibility.
 * MainWindow_Load disables the form, awaits the version check, and on success re-enables it, tries
 * auto-login and starts URL handling. Most menu handlers either open a new user control in
 * BasicContainerWindow or run a server import under a loading overlay, and authState is shared by
 * the visibility methods and the user detail handler.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LoadingPanel;
using IXNEDEX.Podepisovac.GUI.Auth;
using IXNEDEX.Podepisovac.GUI.UserControls;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.GUI.PrilohyKDeniku;
using IXNEDEX.Selnotor.GUI.StranaA;
using IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models;
using IXNEDEX.Selnotor.RestApi.Models.Import.Mappers;
using Selnotor.Authentication.Client.API;
using Selnotor.Certificates.UI;
using Selnotor.Core.Extensions;
using Selnotor.Core.Models;
using Selnotor.Core.Utils;
using Selnotor.Exceptions.Extensions;
using Selnotor.RestApi.Client.RequestTracking.GUI.WinForms;
using WinForms.Utils;

namespace IXNEDEX.Podepisovac.GUI
{
    public partial class MainWindow : XtraForm
    {
        /// <summary>
        /// Shared login state. Its LoggedIn and LoggedOut events drive menu visibility. User and
        /// AuthorizationInfo are read only after IsLoggedIn is checked, except in
        /// userInfoButton_ItemClick, which can only be clicked while that button is visible.
        /// </summary>
        private readonly AuthState authState;
        private readonly LoginUIService loginUIService;
        /// <summary>
        /// Must be in server mode when MainWindow_Load reaches StartUrlHandling, otherwise
        /// AssertIsUrlHandlingServer throws.
        /// </summary>
        private readonly UrlHandlingProcess.UrlHandlingService urlHandlingService;
        private readonly GlobalAuthorizationService globalAuthorizationService;
        private readonly RestApiClient client;
        /// <summary>
        /// Set on every exit path of the version check: mismatch, deprecation or exception.
        /// MainWindow_Load then returns without re-enabling the form, auto-login or URL handling,
        /// because Application.Exit does not stop the code that follows it.
        /// </summary>
        private bool versionCheckExitRequested;

        /// <summary>
        /// Designer setup lives here so that every constructor runs InitializeComponent first.
        /// DisplayVersionString then replaces the placeholder caption x.y.z that the designer sets.
        /// </summary>
        private MainWindow() : base()
        {
            InitializeComponent();
            DisplayVersionString();
        }

        /// <summary>
        /// Chains to the private constructor, so the bar items exist before the services are stored
        /// and before ApplyUIAuthentication and ApplyUIAuthorization change them.
        /// </summary>
        public MainWindow(AuthState authState, 
            LoginUIService loginUIService, 
            UrlHandlingProcess.UrlHandlingService urlHandlingService, 
            GlobalAuthorizationService globalAuthorizationService, 
            RestApiClient client) : this()
        {
            this.urlHandlingService = urlHandlingService;
            this.globalAuthorizationService = globalAuthorizationService;
            this.loginUIService = loginUIService;
            this.client = client;
            this.authState = authState;

            // Both events rerun the same pair of visibility updates, so a login or logout
            // immediately shows or hides the matching menu items.
            authState.LoggedIn += (s, e) => OnLoggedInChanged();
            authState.LoggedOut += (s, e) => OnLoggedInChanged();

            // The first pass sets visibility for the state at construction. When nobody is logged
            // in, every right check returns false, and among the account buttons only the login
            // button is shown.
            ApplyUIAuthentication();
            ApplyUIAuthorization();
        }

        public Action<string> UrlMessageHandler { get; set; }

        /// <summary>
        /// Order matters here. The window stays disabled until the version check passes, and only
        /// after that are auto-login and the URL message backlog run. A client that fails the check
        /// therefore never handles a URL message.
        /// </summary>
        private async void MainWindow_Load(object sender, EventArgs e)
        {
            // Under Mono a form disabled during Load takes no mouse input after it is enabled again;
            // disabling it once it is shown avoids that.
            await Task.Yield();
            //blokuj aplikaci než se načtou řádně verze pro plnohodnotnou funkci aplikace:
            Enabled = false;
            await CheckOnlineVersion();
            // CheckOnlineVersion catches every exception and reports failure only through this
            // flag, so the flag is the only way this method learns it must stop.
            if (versionCheckExitRequested)
            {
                return;
            }
            Enabled = true;

            // Runs only once the form is enabled again, after a successful version check.
            loginUIService.TryAutoLogIn();
            StartUrlHandling();
        }

        /// <summary>
        /// Guards StartUrlHandling. An InvalidOperationException thrown here leaves
        /// MainWindow_Load, which is async void, so it is raised on the UI synchronization context
        /// instead of being returned to a caller.
        /// </summary>
        private void AssertIsUrlHandlingServer()
        {
            if (!urlHandlingService.IsServerMode)
            {
                throw new InvalidOperationException("The URL handling library is used incorrectly. The main application window is supposed to run as url handler server mode process instance.");
            }
        }

        private void StartUrlHandling()
        {
            AssertIsUrlHandlingServer();

            // The ready flag is raised before the queue is drained. The loop takes the oldest
            // unprocessed message each time and stops once HasUnprocessedMessages is false, so an
            // empty queue does nothing.
            urlHandlingService.IsReadyToHandleMessages = true;
            while (urlHandlingService.HasUnprocessedMessages)
            {
                string message = urlHandlingService.GetOldestUnprocessedMessage();
                urlHandlingService.ProcessMessage(message);
            }
        }

        /// <summary>
        /// Wraps CheckVersionInternal with a loading overlay. Any exception, such as a failed
        /// server call, becomes an error box, the exit flag and Application.Exit, and the finally
        /// removes the overlay on every path.
        /// </summary>
        private async Task CheckOnlineVersion()
        {
			try
            {
                // Controls[0] is ixnedexDocumentSigningUC because the designer adds it to Controls
                // first. Reordering those Controls.Add calls would move this overlay onto a dock
                // control, and the same holds for the import handlers.
                Controls[0].ShowLoading("Probíhá kontrola verze...");
                await CheckVersionInternal();
            }
            catch (Exception e)
            {
                // The details come from GetExceptionStackMessages called with 3, appended on a new
                // line after the fixed text.
                XtraMessageBox.Show("Kontrola verze selhala. Aplikace bude ukončena." + Environment.NewLine + e.GetExceptionStackMessages(3), "Chyba");
                versionCheckExitRequested = true;
                Application.Exit();
            }
            finally
            {
                Controls[0].HideLoading();
            }
        }

        /// <summary>
        /// Runs three checks in order. The local version must equal the version the server holds
        /// for this client, or the app exits; that version must not be deprecated, or the app
        /// exits; and if it is older than the current version, only a warning is shown. Example:
        /// local 2.4.0, server record 2.4.0 not deprecated, current 2.5.0, so both checks pass and
        /// the warning box appears.
        /// </summary>
        private async Task CheckVersionInternal()
        {
            // System.Version.Equals also compares the revision part. A value whose revision is 0
            // does not equal one whose revision is undefined, so both sides must carry the same
            // number of parts to match.
            Version localVersionMajorMinorBuild = VersionExtensions.GetSemanticVersion(AssemblyInfoHelper.GetVersion());
            // First server call returns the version record for this client. Its Version and
            // Deprecated values drive every check below.
            var myVersionDTO = await client.GetMyApplicationVersionAsync();
            Version myVersion = myVersionDTO.Version;
            if (!localVersionMajorMinorBuild.Equals(myVersion))
            {
                XtraMessageBox.Show("Local ApiKey × DB ApiKey for this version mismatch." + Environment.NewLine + "The application will exit.");
                versionCheckExitRequested = true;
                Application.Exit();
                // This return is required because Application.Exit does not end the method.
                // Without it, the second server call and the later message boxes would still run.
                return;
            }

            //kontrola s chybným výsledkem, tj. failing check required to pass:
            var currentVersionDTO = await client.GetCurrentApplicationVersionAsync();
            // The application object comes from the current-version response and is used only for
            // its Nazev in the message texts.
            var app = currentVersionDTO.Application;
            Version currentVersion = currentVersionDTO.Version;
            // Deprecation is read from this client's own record, not from the current one. The
            // current version is fetched first because its number appears in this message.
            if (myVersionDTO.Deprecated)
            {
                XtraMessageBox.Show($"Tato verze aplikace {app.Nazev} ({myVersion}) je vyřazena." + Environment.NewLine +
                    $"Prosím nainstalujte si aktuální verzi: {currentVersion}.");
                versionCheckExitRequested = true;
                Application.Exit();
                return;
            }

            //kontrola s nedůležitým výsledkem, tj. just a warning:
            if (myVersion < currentVersion)
            {
                XtraMessageBox.Show($"K dispozici je novější verze aplikace {app.Nazev} ({currentVersion}) označená jako aktuální." + Environment.NewLine +
                    $"Tato verze ({myVersion}) nemusí obsahovat všechny nové funkce a opravy, ale zatím není zakázaná.");
            }
        }

        private void DisplayVersionString()
        {
            // Reads the same assembly version that CheckVersionInternal compares and formats it as
            // text for the status bar.
            string version = AssemblyInfoHelper.GetVersion().GetSemanticVersionString();
            applicationVersionText.Caption = version;
        }

        /// <summary>
        /// The designer sets BringWindowToFrontOnIDCopied and ReactToClipboardChanges on the
        /// signing control. This handler answers that control's request by calling Activate on the
        /// form.
        /// </summary>
        private void ixnedexDocumentSigningUC_BringWindowToFrontRequested(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// Both methods read authState directly, so calling them in this order leaves no stale
        /// value between them.
        /// </summary>
        private void OnLoggedInChanged()
        {
            ApplyUIAuthentication();
            ApplyUIAuthorization();
        }

        /// <summary>
        /// Exactly one of the login and logout buttons is visible at any time, and the user detail
        /// button follows the logout button. When logged out, the name label shows the fixed text
        /// nepřihlášen instead of reading authState.User.
        /// </summary>
        private void ApplyUIAuthentication()
        {
            bool loggedIn = authState.IsLoggedIn;
            userNameBarLabel.Caption = loggedIn ? authState.User.FullName : "nepřihlášen";

            logInBarButton.SetVisible(!loggedIn);
            logoutBarButton.SetVisible(loggedIn);
            userInfoButton.SetVisible(loggedIn);
        }

        private void logInBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loginUIService.ShowLoginWindow();
        }

        private void logoutBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            authState.LogOut();
        }

        /// <summary>
        /// The first block of items needs only a login. Every later item needs a global right via
        /// HasGlobalRight, which returns false when logged out, so logging out hides all of them.
        /// </summary>
        private void ApplyUIAuthorization()
        {
            bool loggedIn = authState.IsLoggedIn;
            certifikatyItem.SetVisible(loggedIn);
            zdrojeKvalifikovanychCasovychRazitekButton.SetVisible(loggedIn);
            mojeCertifikatyVSystemuButton.SetVisible(loggedIn);

            opravneniAutorizaceButton.SetVisible(loggedIn);
            stavebniObjektyButton.SetVisible(loggedIn);
            podepsaneZaznamyButton.SetVisible(loggedIn);
            zaznamyKPodepsaniButton.SetVisible(loggedIn);
            stitkyMenuButton.SetVisible(loggedIn);
            geodetickaEvidenceButton.SetVisible(loggedIn);
            stranaAMenuButton.SetVisible(loggedIn);
            prilohyKDenikuMenuButton.SetVisible(loggedIn);
            pracovniSkupinyItem.SetVisible(loggedIn);
            pracovniSkupinyButton.SetVisible(loggedIn);
            typyStrojuButton.SetVisible(loggedIn);

            // This item is gated by its own right rather than by login alone.
            nepodepsaneZaznamyVsechUzivateluButton.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PodpisovatZaznamVsechUzivatelu));//(dohled)

			// The import submenu and the four import buttons set here share the
			// AdministraceSystemu right.
			importDatItem.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministraceSystemu));//tj. SysAdmin (mazání/přidávání práv všem)
            importStavebADenikuButton.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministraceSystemu));//tj. SysAdmin (mazání/přidávání práv všem)
            importRoliButton.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministraceSystemu));//tj. SysAdmin (mazání/přidávání práv všem)
            importOsobButton.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministraceSystemu));//tj. SysAdmin (mazání/přidávání práv všem)
            importRoliOsobNaDenikyButton.SetVisible(HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministraceSystemu));//tj. SysAdmin (mazání/přidávání práv všem)

            // Each flag is computed once and reused for both the parent submenu and its child
            // item, so the two cannot disagree.
            bool zobrazPrehledPodepsaniZaznamuButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PrehledPodepsaniZaznamu);
            bool zobrazGeodetickaEvidenceGlobalListButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PracovnikKatstru);
            bool zobrazOpravneniGlobalListButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PracovnikCKAIT);
            bool zobrazCertifikatyGlobalLButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PracovnikCA);
            bool zobrazOsobyButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.PracovnikStavebnihoUradu);

            // A parent submenu is shown only when at least one child flag is true, so it never
            // opens empty. Example: a user with only PracovnikCA sees prehledyZaCelySystemItem
            // containing just certifikatyGlobalList. The non-short-circuit | only combines bools
            // that were already computed.
            prehledyZaCelySystemItem.SetVisible(zobrazPrehledPodepsaniZaznamuButton | zobrazGeodetickaEvidenceGlobalListButton
                | zobrazOpravneniGlobalListButton | zobrazCertifikatyGlobalLButton | zobrazOsobyButton);
            osobyButton.SetVisible(zobrazOsobyButton);//<- pro všechny pracovníky stavebnáho úradu
            certifikatyGlobalList.SetVisible(zobrazCertifikatyGlobalLButton);
            opravneniGlobalListButton.SetVisible(zobrazOpravneniGlobalListButton);
            geodetickaEvidenceGlobalListButton.SetVisible(zobrazGeodetickaEvidenceGlobalListButton);
            prehledPodepsaniZaznamuButton.SetVisible(zobrazPrehledPodepsaniZaznamuButton);

            bool zobrazKategoriiTypuStrojuAdministraceButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SprávaKategoriTypůStrojů);//Správa kategorií a typů strojů
            bool zobrazFirmyButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SprávaFirem);
            bool zobrazOpravneniAutorizaceVyzadovaneProPodpisZaznamuButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SprávaVyžadovanýchOprávněníProPodpis);
            bool zobrazOpravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SprávaŘadSOProDenikyVCojNelzePodepisovatZáznam);

            // Same parent-from-children rule as above, here over the four administration flags.
            administraceItem.SetVisible(zobrazKategoriiTypuStrojuAdministraceButton | zobrazFirmyButton
                | zobrazOpravneniAutorizaceVyzadovaneProPodpisZaznamuButton | zobrazOpravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton);
            kategorieTypuStrojuAdministraceButton.SetVisible(zobrazKategoriiTypuStrojuAdministraceButton);
            firmyButton.SetVisible(zobrazFirmyButton);
            opravneniAutorizaceVyzadovaneProPodpisZaznamuButton.SetVisible(zobrazOpravneniAutorizaceVyzadovaneProPodpisZaznamuButton);
            opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton.SetVisible(zobrazOpravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton);

            bool zobrazRoleButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SpravaRoli);//Role na deníky - seznam a nastavení práv
            // Either of the two rights is enough to show roleNastaveniProStranuAButton.
            bool zobrazRoleStranaAButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.ImportExportNastaveniStranyA) ||
                HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.AdministratorStranyA);
            bool zobrazGlobalniRoleButton = HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.SpravaGlobalniRole);//Globální role - seznam a nastavení práv

            // roleItem appears when any of its three child flags is true.
            roleItem.SetVisible(zobrazRoleButton | zobrazRoleStranaAButton | zobrazGlobalniRoleButton);
            roleButton.SetVisible(zobrazRoleButton);
            globalniRoleButton.SetVisible(zobrazGlobalniRoleButton);
            roleNastaveniProStranuAButton.SetVisible(zobrazRoleStranaAButton);

            // Both flags below come from NastaveniRoliUzivateluNaStavbyOstatni, so
            // roleUzivateluItem and its two buttons are always shown or hidden together.
            bool zobrazRoleUzivateluNaStavbyButton = HasGlobalRight(//tj. SysAdmin (mazání/přidávání rolí všem)
                IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.NastaveniRoliUzivateluNaStavbyOstatni);

            bool zobrazGlobalniRoleUzivateluButton = HasGlobalRight(//tj. SysAdmin (mazání/přidávání rolí všem)
                IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.NastaveniRoliUzivateluNaStavbyOstatni);

            roleUzivateluItem.SetVisible(zobrazRoleUzivateluNaStavbyButton | zobrazGlobalniRoleUzivateluButton);
            roleUzivateluNaStavbyButton.SetVisible(zobrazRoleUzivateluNaStavbyButton);
            globalniRoleUzivateluButton.SetVisible(zobrazGlobalniRoleUzivateluButton);

            // The HTTP request tracking entry is shown only to users with the Vyvojar right.
            clientHttpRequestsTrackingButton.SetVisible(HasGlobalRight(
                IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum.Vyvojar));
        }

        /// <summary>
        /// Returns false while logged out, without touching AuthorizationInfo. Otherwise
        /// GlobalAuthorizationService.HasRight decides using only the Global part of that info.
        /// </summary>
        private bool HasGlobalRight(IXNEDEX.Selnotor.API.Models.Authorization.Global.GlobalUserRightEnum globalRight)
        {
            if (!authState.IsLoggedIn)
            {
                return false;
            }

            var globalAuthorizationInfo = authState.AuthorizationInfo.Global;

            return globalAuthorizationService.HasRight(globalAuthorizationInfo, globalRight);
        }

        /// <summary>
        /// Public entry point for other code. The signing control is reset first, then given the
        /// new ID, then asked to download, so the download always runs against the ID just entered.
        /// Any exception from the download reaches the awaiting caller.
        /// </summary>
        public async Task TryDownloadPdfForIDAndShowWindow(int ID)
        {
            ixnedexDocumentSigningUC.ResetForm();
            ixnedexDocumentSigningUC.SetDocumentIDInputText(ID);
            await ixnedexDocumentSigningUC.TryDownloadPdf();
        }

        /// <summary>
        /// Shows a form-wide overlay while the record info loads, then removes it before opening
        /// the non-modal window. The finally removes it again if the server call throws. The
        /// exception itself is not caught and reaches the awaiting caller.
        /// </summary>
        public async Task OpenPracovniciMechanizaceWindow(int zaznamID)
        {
            try
            {
                this.ShowLoading("Načítání informací o záznamu...");
                ZaznamInfo zaznamInfo = await client.GetZaznamInfoAsync(zaznamID);
                this.HideLoading();
                // The loaded record is passed to the control through its Zaznam property before
                // the window is shown, and the window title uses the record's ID.
                var ucOsobyAMechanizace = new IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti.PouzitiPracovnichSkupinUC()
                {
                    Zaznam = zaznamInfo
                };
                BasicContainerWindow.Show(ucOsobyAMechanizace, $"Zaznamenávání osob a mechanizace pro záznam ID {zaznamInfo.ID}", centerToParent: true);
            }
            finally
            {
                this.HideLoading();
            }
        }

        /// <summary>
        /// Static release notes in a single message box. New versions are added at the end of the
        /// concatenation, separated by CRLF line breaks.
        /// </summary>
        private void historieVerziButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("1.2.0\r\n" +
                ".NET 6\r\n" +
                "Dark mode\r\n" +
                "Podpora certifikátu s heslem\r\n" +
                "1.2.1 \r\n" +
                "SSO Přihlášení\r\n" +
                "Kontrola kvalifikovaného certifikátu\r\n" +
                "Okno s přehledem lokálních osobních certifikátů\r\n" +
                "Detekce autorizačního razítka a jeho detaily\r\n" +
                "1.2.2\r\n" +
                "Opravena kontrola nedostupného certifikátu v PC při podpisu záznamu\r\n" +
                ".NET 8\r\n" +
                "DPI scaling\r\n" +
                "URL protokol\r\n" +
                "Automatické ohlašování chyb vývojářům\r\n" +
                "1.2.3\r\n" +
                "Trusted datetime source z IXNEDEX k podpisu záznamu\r\n" +
                "Správný tvar času ve vizuálním podpisu\r\n" +
                "Nové logo RALLALIX\r\n" +
                "1.2.4\r\n" +
                "Opravena race condition s nahráním PDF k předcházejícímu podepsanému záznamu při použití bez URL handleru\r\n" +
                "Budoucí odstavení předchozích verzí Podepisovače\r\n" +
                "Oprava assembly could not be loaded startup crash\r\n" +
                "1.2.5\r\n" +
                "Opravena race condition s nahráním PDF k předcházejícímu podepsanému záznamu při použití bez URL handleru #2\r\n" +
                "1.2.6\r\n" +
                "Opravení přihlašování pro uživatele s nevyplněnou firmou\r\n" +
                "Přidání přehledu a tisku staveb a stavebních objektů\r\n" +
                "Přidání ověření autorizace ČKAIT pro uživatele\r\n" +
                "1.2.7\r\n" +
                "Oprava instalátoru při upgrade na novou verzi Podepisovače\r\n" +
                "Přidána načítací obrazovka\r\n" +
                "2.0.0\r\n" +
                "Geodetická evidence\r\n" +
                "2.2.0\r\n" +
                "Grid záznamů, certifikáty, oprávnění, hromadné podpisy\r\n" +
                "2.3.0\r\n" +
                "Automatické přihlášení, automatická volba certifikátu, štítky k označování záznamů\r\n" +
                "2.4.0\r\n" +
                "Pracovní čety (osoby a mechanizace) - pomůcka pro generování textů pro denní záznamy, správa identifikačních údajů části stavby \"Strana A\" + kopírování + PDF export + přílohy k deníku\r\n", "Historie verzí");
        }

        private void navodKPodepsaniZaznamuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opened modally, so the main window is blocked until settings are closed. The next
        /// handler works the same way.
        /// </summary>
        private void nastaveniButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SettingsWindow settingsWindow = new SettingsWindow();
            settingsWindow.ShowDialog();
        }

        private void coJeElektronickyPodpisButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Elektronický podpis (digital signature) je neviditelná značka, která se připojuje k dokumentu, který se \"podepisuje\". \r\n" +
                "Obecně elektrnický podpis zaručuje, že PDF dokument nebyl od okamžiku podpisu změnen. \r\n" +
                "Vytváří se certifikátem pro elektronický podpis. \r\n" +
                "Jestliže je použit kvalifikovaný certifikát pro elektronický podpis (při vystavení státní správa nebo jí pověřená organizace kontroluje identitu žadatele), pak také elektronický podpis jednoznačně určuje osobu, která elektronický podpis vytvořila, za předpokladu, že certifikát nesdílí s jinými osobami. \r\n" +
                "Certifikát lze pro zvýšení bezpečnosti opatřit heslem a pro zamezení kopírování může být umístěn na kvalifikovaném prostředku.\r\n" +
                "Kvalifikovaný elektronický podpis má právní účinky. PDF dokument podepsaný kvalifikovaným certifikátem lze převést na papír se zachováním ekvivalentních právních účinků prostřednictvím autorizované konverze dokumentu z elektronické do listinné podoby.\r\n" +
                "Elektronické podpisy lze řetězit. Je možné podepsat už podepsaný dokument, pak je podepsaný dvakrát.\r\n" +
                "Elektronický podpis může mít navíc grafickou podobu, která se může zobrazovat v PDF dokumentu. \r\n" +
                "Tato grafická značka (autor, datum a čas podpisu, obrázek podpisu a případný další krátký text) nemá žádnou právní váhu a její význam je pouze informativní. \r\n" +
                "Průkazná je pouze neviditelná část elektronického podpisu.\r\n" +
                " Elektronický podpis je založen na matematickém konstruktu asymetrické kryptografie a hashovacích funkcí. \r\n" +
                "Asymetrická kryptografie spoléhá na to, že nelze zjistit požadovanou hodnotu, která je nutná k podvržení nebo dešifrování informace, v rozumném čase vzhledem k délce lidského života za využití současných výpočetních prostředků.\r\n");
        }

        private void overeniAutorizaceCkaitPodleCislaButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AutorizaceCKAITInfo.GUI.KontrolaAutorizaceCkaitWindow kontrolaAutorizaceCkaitWindow = new AutorizaceCKAITInfo.GUI.KontrolaAutorizaceCkaitWindow();
            kontrolaAutorizaceCkaitWindow.ShowDialog();
        }

        /// <summary>
        /// Shown non-modally, so each click opens another tracking window next to the main one.
        /// </summary>
        private void clientHttpRequestsTrackingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HttpRequestsWindow httpRequestsWindow = new HttpRequestsWindow();
            httpRequestsWindow.Show();
        }

        /// <summary>
        /// Like most menu handlers, this builds a new control on every click and hosts it with
        /// BasicContainerWindow.Show, centred on the parent. No instance is reused between clicks.
        /// </summary>
        private void stavebniObjektyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.StavebniObjekty.StavebniObjektyUC(), "Stavební objekty", centerToParent: true);
        }

        private void zdrojeKvalifikovanychCasovychRazitekButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new ZdrojKvalifikovanychCasovychRazitekUC(), "Zdroje kvalifikovaných časových razítek", centerToParent: true);
        }

        private void mojeCertifikatyVSystemuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The mode AddingNewAndModifyingOwn separates this personal view from the system-wide
            // list, which uses CertifikatyUzivateluUC instead.
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Certifikaty.CertifikatyUC()
            {
                Mode = WinForms.Utils.UserControlMode.AddingNewAndModifyingOwn
            }, "Moje certifikáty v systému IXNEDEX", centerToParent: true);
        }

        /// <summary>
        /// The import handlers below share this pattern. The button is disabled while the call is
        /// awaited, so a second click cannot start the same import again. There is no catch: if the
        /// call fails, the result box is skipped, the finally restores the button and overlay, and
        /// the exception leaves this async void handler on the UI context.
        /// </summary>
        private async void importStavebADenikuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                importStavebADenikuButton.Enabled = false;
                Controls[0].ShowLoading("probíhá import staveb a SO");
                // Import steps are numbered in the captions, but each button runs only its own
                // server call, and nothing here enforces that order.
                var resultDto = await client.ImportAllStavbyStavebniObjektyAsync();
                // GetString on the result builds the box text, and the box appears only after the
                // await completes successfully.
                XtraMessageBox.Show(resultDto.GetString(), "Import staveb a SO dokončen");
            }
            finally
            {
                Controls[0].HideLoading();
                importStavebADenikuButton.Enabled = true;
            }
        }

        private async void importSkupinRoliButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                importSkupinRoliButton.Enabled = false;
                Controls[0].ShowLoading("probíhá import skupin rolí/profesí");
                var resultDto = await client.ImportAllSkupinyRoleAsync();
                XtraMessageBox.Show(resultDto.GetString(), "Import skupin rolí/profesí dokončen");
            }
            finally
            {
                Controls[0].HideLoading();
                importSkupinRoliButton.Enabled = true;
            }
        }

        private async void importRoliButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                importRoliButton.Enabled = false;
                Controls[0].ShowLoading("probíhá import rolí/profesí");
                var resultDto = await client.ImportAllRolesAsync();
                XtraMessageBox.Show(resultDto.GetString(), "Import rolí/profesí dokončen");
            }
            finally
            {
                Controls[0].HideLoading();
                importRoliButton.Enabled = true;
            }
        }

        private async void importOsobButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                importOsobButton.Enabled = false;
                Controls[0].ShowLoading("probíhá import osob (uživatelů a pracovníků)");
                // Unlike the other imports, the users result is first converted by
                // UsersImportResultRestApiModelMapper, and GetString is called on the converted
                // object.
                var resultDto = await client.ImportAllUsersAsync();

                var resultUser = UsersImportResultRestApiModelMapper.FromRestApiModel(resultDto);

                XtraMessageBox.Show(resultUser.GetString(), "Import osob (uživatelů a pracovníků) dokončen");
            }
            finally
            {
                Controls[0].HideLoading();
                importOsobButton.Enabled = true;
            }
        }

        private async void importRoliOsobNaDenikyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                importRoliOsobNaDenikyButton.Enabled = false;
                Controls[0].ShowLoading("probíhá import rolí osob (uživatelů a pracovníků) na stavební deníky");
                // Only the Count of the result is reported, shown as the number of persons whose
                // roles were updated.
                var resultDto = await client.ImportAllUsersRolesAsync();
                XtraMessageBox.Show("Import rolí osob (uživatelů a pracovníků) na stavební deníky dokončen" + Environment.NewLine +
                    $"Aktualizovány role {resultDto.Count} osob.");
            }
            finally
            {
                Controls[0].HideLoading();
                importRoliOsobNaDenikyButton.Enabled = true;
            }
        }

        /// <summary>
        /// The three ZaznamyUC views differ only in their filter flags. This one sets
        /// IncludeSignedRecords alone, and the next two handlers set the other two combinations.
        /// </summary>
        private void podepsaneZaznamyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new ZaznamyUC()
            {
                IncludeSignedRecords = true,
                IncludeUnsignedRecords = false,
                OnlyToBeSignedRecords = false
            }, "Podepsané záznamy", centerToParent: true);
        }

        private void nepodepsaneZaznamyVsechUzivateluButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var zaznamyUc = new ZaznamyUC()
            {
                IncludeSignedRecords = false,
                IncludeUnsignedRecords = true,
                OnlyToBeSignedRecords = false
            };
            // The day range is set to 5 before Show, so the control already has it when the window
            // opens.
            zaznamyUc.SelectLastNDays(5);

            BasicContainerWindow.Show(zaznamyUc, "Nepodepsané záznamy", centerToParent: true);
        }

        private void zaznamyKPodepsaniButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Here both Include flags are false and OnlyToBeSignedRecords is true, the third
            // combination of the record views.
            BasicContainerWindow.Show(new ZaznamyUC()
            {
                IncludeSignedRecords = false,
                IncludeUnsignedRecords = false,
                OnlyToBeSignedRecords = true
            }, "Záznamy k podepsání", centerToParent: true);
        }

        private void geodetickaEvidenceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ByUserRights here versus ReadOnlyAll in geodetickaEvidenceGlobalListButton_ItemClick
            // is the only difference between the personal and the system-wide geodetic views.
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.GeodetickaEvidence.GeodetickaEvidenceUC()
            {
                Mode = WinForms.Utils.UserControlMode.ByUserRights,
            }, "Geodetická evidence", centerToParent: true);
        }

        /// <summary>
        /// Opened modally, with a new window created on each click.
        /// </summary>
        private void showFileSignaturesButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IXNEDEX.Podepisovac.GUI.Windows.DocumentSignaturesOverviewWindow documentSignaturesOverviewWindow = new IXNEDEX.Podepisovac.GUI.Windows.DocumentSignaturesOverviewWindow();
            documentSignaturesOverviewWindow.ShowDialog();
        }

        private void showHelpButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HelpWindow helpWindow = new HelpWindow(parent: this, centerToParent: true);
            helpWindow.ShowDialog();
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private async void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// ShowConfirmChooseButton is set to false, so the local certificate list opens without the
        /// confirm-choose button, and it is shown modally.
        /// </summary>
        private void localCertificatesWindowStatusBarButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var window = new LocalCertificatesOverviewWindow()
            {
                ShowConfirmChooseButton = false
            };
            window.ShowDialog();
        }

        private void osobyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Users.UsersUC(), "Osoby - uživatelé a pracovníci", centerToParent: true);
        }

        private void certifikatyGlobalList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Certifikaty.CertifikatyUzivateluUC() { }, "Certifikáty všech uživatelů", centerToParent: true);
        }

        /// <summary>
        /// Uses the same OpravneniUC as opravneniGlobalListButton_ItemClick. Only the Mode differs:
        /// AddingNewAndModifyingOwn here, FullAcccess there.
        /// </summary>
        private void opravneniAutorizaceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new OpravneniUC() {
                Mode = WinForms.Utils.UserControlMode.AddingNewAndModifyingOwn
            }, "Moje oprávnění/autorizace v systému IXNEDEX", centerToParent: true);
        }

        private void opravneniGlobalListButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new OpravneniUC() { Mode = WinForms.Utils.UserControlMode.FullAcccess }, "Oprávnění/autorizace všech osob (uživatelů a pracovníků)", centerToParent: true);
        }

        private void prehledPodepsaniZaznamuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Podpisy.ZaznamyPodepsaniZaznamuUC()
            {
            }, "Záznamy o podepsání záznamů - kontrola oborů autorizace ČKAIT pro podpis", centerToParent: true);
        }

        private void opravneniAutorizaceVyzadovaneProPodpisZaznamuButton_ItemClicl(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.RoleVyzadovaneTypyOpravneniProPodpisZaznamuUC()
            {
            }, "Vyžadované typy oprávnění/autorizací pro podpisy záznamů", centerToParent: true);
        }

        private void opravneniAutorizacePovoleneRadySOProOboryAutorizaceCkaitProPodpisZaznamuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.PovoleneRadySOProOborAutorizaceCKAITUC()
            {
            }, "Povolené řady SO pro podpis záznamu pro obory autorizace ČKAIT", centerToParent: true);
        }

        /// <summary>
        /// Reads authState.User directly. The button is visible only while logged in, as set by
        /// ApplyUIAuthentication, and the title shows the user's full name and ID.
        /// </summary>
        private void userInfoButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Users.UserDetailUC() { }, $"Detaily uživatele {authState.User.FullName} (ID {authState.User.ID})", centerToParent: true);
        }

        private void roleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Authorization.RolesUC() { }, "Role v systému", centerToParent: true);
        }

        /// <summary>
        /// Shown without centerToParent, unlike most handlers here. StitkyUC takes its mode through
        /// UserControlMode rather than Mode.
        /// </summary>
        private void stitkyMenuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new StitkyUC()
            {
                UserControlMode = WinForms.Utils.UserControlMode.AddingNewAndModifyingOwn
            }, "Moje štítky");
        }

        private void geodetickaEvidenceGlobalListButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.GeodetickaEvidence.GeodetickaEvidenceUC()
            {
                Mode = WinForms.Utils.UserControlMode.ReadOnlyAll,
            }, "Evidence všech geodetických protokolů v systému", centerToParent: true);
        }

        private void globalniRoleButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Authorization.GlobalRolesUC() { }, "Globální role", centerToParent: true);
        }
        
        private void firmyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.Firmy.FirmyUC(), "Firmy", centerToParent: true);
        }

        private void pracovniSkupinyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses ByUserRights mode, as the personal geodetic view does.
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.PracovniSkupinyUC()
            {
                Mode = WinForms.Utils.UserControlMode.ByUserRights
            }, "Pracovní skupiny", centerToParent: true);
        }

        private void typyStrojuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju.TypyStrojuUC(), "Typy strojů", centerToParent: true);
        }

        private void kategorieTypuStrojuAdministraceButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new KategorieTypuStrojuUC(), "Kategorie typů strojů - administrace pro celý systém", centerToParent: true);
        }

        private void stranaAMenuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new StranaAStavebnihoDenikuUC(), "Správa Strany A", centerToParent: true);
        }

        private void roleNastaveniProStranuAButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new RoleStranaAInfosUC(), "Role - správa informací pro Stranu A", centerToParent: true);
        }

        private void prilohyKDenikuMenuButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var prilohyKDenikuUC = new IXNEDEX.Selnotor.GUI.PrilohyKDeniku.PrilohyKDenikuUC() { };
            BasicContainerWindow.Show(prilohyKDenikuUC, "Přílohy k deníku", centerToParent: true);
        }

        /// <summary>
        /// Uses FullAcccess mode. Like the next handler, it is shown without centerToParent.
        /// </summary>
        private void roleUzivateluNaStavbyButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new Selnotor.GUI.Authorization.ScopedAuthorizationInfoUC() {
                Mode= WinForms.Utils.UserControlMode.FullAcccess
            }, "Role uživatelů na stavby");
        }

        private void globalniRoleUzivateluButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicContainerWindow.Show(new Selnotor.GUI.Authorization.GlobalAuthorizationInfoUC()
            {
                Mode = WinForms.Utils.UserControlMode.FullAcccess
            }, "Globální role uživatelů");
        }
    }
}
