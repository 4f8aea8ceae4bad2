/*
 * Shows the certificates the REST API returns as a grid and handles adding, deleting, re-signing
 * the info page and changing the signature image. It works either as a management screen or as a
 * picker that reports one chosen certificate through Result. The constructor gets its services
 * from DIContainer and sets up the status bar. Load then binds an empty list and calls Reload,
 * which maps the server records to CertifikatGridModel rows, fetches each row's image and
 * remaining timestamp count, and binds the rows. UseDefaultUIMode and UseSelectCertificateUIMode
 * switch button visibility and the OnlyNotExpired filter together, and OnlyNotExpired only affects
 * the rows if it is set before Reload runs.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using LoadingPanel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WinForms.GridHelpers.Services;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Authorization.Helpers;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;
using IXNEDEX.Selnotor.GUI.Certifikaty.Mappers;
using IXNEDEX.Selnotor.GUI.Certifikaty.UIServices;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using Selnotor.Authentication.Client.API;
using Selnotor.Authorization.API.Models.Interfaces;
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.Timestamps.PostSignum.API;
using Selnotor.Certificates.UI;
using Selnotor.Certificates.UI.Models;
using Selnotor.Core.EventArgz;
using Selnotor.Core.Mapping;
using Selnotor.Exceptions.Base;
using Selnotor.Pdf.Signatures.API.Models;
using Selnotor.Users.API.Models;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DIHelpers;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinForms.Utils;
using DevExpress.XtraGrid;
using IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

namespace IXNEDEX.Selnotor.GUI.Certifikaty
{
    public partial class CertifikatyUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// Provides the login check in Reload, the current User for inserts, and the
        /// AuthorizationInfo used for the rights check and in CurrentUser mode.
        /// </summary>
        private readonly AuthState authState;

        /// <summary>
        /// Builds and signs the certificate info PDF page; adding a certificate, changing its image
        /// and re-signing all go through it, and a null result from it stops the operation.
        /// </summary>
        private readonly CertificateSignedPagePdfUIService certificateSignedPagePdfUIService;
        /// <summary>
        /// Used only when a certificate type allows authorization type ID 1 and no such Opravneni
        /// exists yet; it returns an insert DTO, or null to stop the add.
        /// </summary>
        private readonly ExtractAutorizaceCkaitUIService insertAutorizaceCkaitUIService;
        /// <summary>
        /// Called once per grid row during Reload to fill in the remaining qualified timestamp
        /// count.
        /// </summary>
        private readonly IPostSignumTimestampService postSignumTimestampService;
        /// <summary>
        /// Checked in IsCertificateValidForInsert, where the IMPORT_MISSING_CERTIFICATES right lets
        /// a certificate through even when its subject lacks the user's names.
        /// </summary>
        private readonly GlobalAuthorizationService globalAuthorizationService;

        private readonly RestApiClient client;

        /// <summary>
        /// Keeps the status bar labels in step with the grid view; it is created only at runtime
        /// because the design-mode path returns before it.
        /// </summary>
        private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

        public CertifikatyUC()
        {
            InitializeComponent();

            // In the designer the DI container is never consulted, so every readonly service field
            // stays null; any code that can run at design time must check designMode first, as
            // CertifikatyUC_Load does.
            if (designMode) return;

            this.authState = DIContainer.Get<AuthState>();
            this.certificateSignedPagePdfUIService = DIContainer.Get<CertificateSignedPagePdfUIService>();
            this.insertAutorizaceCkaitUIService = DIContainer.Get<ExtractAutorizaceCkaitUIService>();
            this.postSignumTimestampService = DIContainer.Get<IPostSignumTimestampService>();
            this.globalAuthorizationService = DIContainer.Get<GlobalAuthorizationService>();
            this.client = DIContainer.Get<RestApiClient>();

            this.gridViewStatisticsHelper = new GridViewStatisticsHelper(this.gridView);
            // The five true flags pair in order with the five captions after them, adding one
            // status bar label per flag.
            this.gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(this.statusBar, true, true, true, true, true, "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
            this.gridViewStatisticsHelper.ShowGroupSizes = true;
            this.gridViewStatisticsHelper.FireEvents();

            // These setters write straight into the toolbar and gridView options, so they have to
            // run after InitializeComponent.
            this.ShowToolbar = true;
            this.ShowGridGroupPanel = false;
            this.AlwaysShowFindPanel = true;

            // The control starts in the management layout; a host that wants a picker calls
            // UseSelectCertificateUIMode after construction.
            this.UseDefaultUIMode();
        }

        public bool ShowToolbar
        {
            get
            {
                return this.toolbar.Visible;
            }

            set
            {
                this.toolbar.Visible = value;
            }
        }

        public bool ShowGridGroupPanel
        {
            get
            {
                return this.gridView.OptionsView.ShowGroupPanel;
            }

            set
            {
                this.gridView.OptionsView.ShowGroupPanel = value;
            }
        }

        public bool AlwaysShowFindPanel
        {
            get
            {
                return this.gridView.OptionsFind.AlwaysVisible;
            }

            set
            {
                this.gridView.OptionsFind.AlwaysVisible = value;
            }
        }

        /// <summary>
        /// Only the Mode setter writes this field, so reading Mode returns the last value that was
        /// applied.
        /// </summary>
        private UserControlMode _mode;

        public UserControlMode Mode
        {
            get
            {
                return this._mode;
            }

            set
            {
                this._mode = value;
                // The mode is applied on every assignment, even when the value does not change,
                // and it replaces LoadData and the status bar visibility.
                this.ApplyMode(value);
            }
        }

        private void ApplyMode(UserControlMode mode)
        {
            switch (mode)
            {
                case UserControlMode.AllUsers:
                    ApplyAllUsersMode();
                    break;
                case UserControlMode.CurrentUser:
                    ApplyCurrentUserMode();
                    break;
                case UserControlMode.SingleUser:
                    ApplySingleUserMode();
                    break;
                // Any other enum value leaves the previous LoadData and status bar state
                // unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// ID uživatele pro zobrazení dat. V režimech AllUsers nebo CurrentUser se nepoužívá (nemusí být vůbec nastaveno)
        /// </summary>
        public int? UserID { get; set; }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so designed forms never
        /// write it into their generated code.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> UserIDs { get; set; }

        private void ApplyAllUsersMode()
        {
            // Only AllUsers mode shows the statistics status bar; the other two modes hide it.
            this.statusBar.Visible = true;

            // Each call to the delegate queries the API again and maps every returned item with
            // AuthorizationInfoRestApiMapper.Map.
            this.LoadData = async () =>
            {
                return (await this.client.GetAuthorizationInfoAllUsersAsync()).MapAll(AuthorizationInfoRestApiMapper.Map);
            };
        }

        private void ApplyCurrentUserMode()
        {
            this.statusBar.Visible = false;

            this.LoadData = () =>
            {
                // No network call is made here: authState.AuthorizationInfo is read when the
                // delegate is invoked, not when the mode is set, and the list always has exactly
                // one element.
                var authInfo = authState.AuthorizationInfo;
                return Task.FromResult(new List<AuthorizationInfo> { authInfo });
            };
        }

        private void ApplySingleUserMode()
        {
            this.statusBar.Visible = false;

            this.LoadData = async () =>
            {
                // UserID must have a value before this delegate runs, because UserID!.Value on a
                // null UserID throws InvalidOperationException. The ID is read at call time, so
                // changing UserID changes what the next call fetches.
                var authInfo = AuthorizationInfoRestApiMapper.Map(await this.client.GetAuthorizationInfoForUserAsync(this.UserID!.Value));
                return new List<AuthorizationInfo> { authInfo };
            };
        }

        /// <summary>
        /// Each Apply…Mode method replaces this delegate with one that returns a new list on every
        /// call.
        /// </summary>
        private Func<Task<List<AuthorizationInfo>>> LoadData { get; set; }

        /// <summary>
        /// Management layout: all five toggled toolbar actions are visible, the choose button is
        /// hidden and expired certificates are kept.
        /// </summary>
        public void UseDefaultUIMode()
        {
            this.ShowUserColumn = false;
            this.ShowConfirmChooseButton = false;
            this.ShowAddButton = true;
            this.ShowDeleteButton = true;
            this.ShowEditSignatureImageButton = true;

            this.OnlyNotExpired = false;
            this.ShowDisplaySignedPdfPageButton = true;
            this.ShowEditSignedPdfPageButton = true;
        }

        /// <summary>
        /// Picker layout: hides add, delete, image editing and both PDF page buttons, leaves reload
        /// and save-image as they are, shows the choose button, and makes Reload drop expired
        /// certificates.
        /// </summary>
        public void UseSelectCertificateUIMode()
        {
            this.ShowAddButton = false;
            this.ShowConfirmChooseButton = true;
            this.ShowDeleteButton = false;
            this.ShowEditSignatureImageButton = false;
            this.ShowUserColumn = false;
            this.OnlyNotExpired = true;
            this.ShowDisplaySignedPdfPageButton = false;
            this.ShowEditSignedPdfPageButton = false;
        }

        /// <summary>
        /// The setter binds a list directly to the grid in place of the designer's BindingSource.
        /// Until then the getter's as-cast returns null, which is why Load assigns an empty list
        /// first.
        /// </summary>
        public List<CertifikatGridModel>? Items { get => this.grid.DataSource as List<CertifikatGridModel>; set => this.grid.DataSource = value; }

        /// <summary>
        /// Evaluated on each access, so every handler reads the current selection; callers treat
        /// null as nothing selected.
        /// </summary>
        private CertifikatGridModel? FirstSelected => gridView.GetFirstSelectedItem<CertifikatGridModel>();

        /// <summary>
        /// Use it, when the user chooses a certificate for some purpass. Expired ones will be hidden
        /// </summary>
        public bool OnlyNotExpired { get; set; }

        public bool ShowUserColumn { get => this.colUserName.Visible; set => this.colUserName.Visible = value; }

        public bool ShowConfirmChooseButton { get => this.chooseCertificateButton.Visible; set => this.chooseCertificateButton.Visible = value; }
        /// <summary>
        /// Each of these bar items is shown and hidden through IsVisible/SetVisible, and both UI
        /// mode methods set all five of them.
        /// </summary>
        public bool ShowAddButton { get => this.addButton.IsVisible(); set => this.addButton.SetVisible(value); }
        public bool ShowDeleteButton { get => this.deleteButton.IsVisible(); set => this.deleteButton.SetVisible(value); }
        public bool ShowEditSignatureImageButton { get => this.editSignatureImageButton.IsVisible(); set => this.editSignatureImageButton.SetVisible(value); }

        public bool ShowDisplaySignedPdfPageButton { get => this.showSignedCertificateInfoPagePdfButton.IsVisible(); set => this.showSignedCertificateInfoPagePdfButton.SetVisible(value); }
        public bool ShowEditSignedPdfPageButton { get => this.signCertificateInfoPagePdfButton.IsVisible(); set => this.signCertificateInfoPagePdfButton.SetVisible(value); }

        private async void CertifikatyUC_Load(object? sender, EventArgs e)
        {
            // Load also fires in the designer, where Reload would reach null services, so it
            // returns before any of them are touched.
            if (designMode)
            {
                return;
            }

            // Makes Items non-null even when Reload returns early, for example when no one is
            // logged in or every certificate has expired.
            Items = new List<CertifikatGridModel>();
            await Reload();
        }

        /// <summary>
        /// When true and exactly one certificate that has not ended its validity is left after
        /// filtering, Reload stores it in Result and closes the parent form with OK, so the user
        /// makes no manual choice.
        /// </summary>
        public bool AutoCloseWindowAfterReloadIfSingleItem { get; set; } = false;

        private async Task Reload()
        {
            // With no login nothing is fetched; the grid keeps its current rows, and the button
            // and loading overlay are left alone.
            if (!this.authState.IsLoggedIn)
            {
                return;
            }

            // The button stays disabled for the whole run so a second click cannot start an
            // overlapping reload; the finally block enables it again on every exit path.
            this.reloadButton.Enabled = false;

            this.grid.ShowLoading("Prosím, čekejte", "načítají se data ...");

            try
            {
                var certifikaty = await this.client.GetAllCertifikatyAsync();

                // Each server certificate becomes a grid row that keeps the server record as
                // Original, which Result and the handlers use later.
                var items = certifikaty.MapAll(CertifikatGridModelUIMapper.Map);

                // OrderBy on a bool puts false before true, so certificates that have not expired
                // come first, and because OrderBy is stable each group keeps the server's order.
                // Example: [expired A, valid B, expired C] becomes [B, A, C].
                items = items.OrderBy(item => item.Original.Expired).ToList();

                if (this.OnlyNotExpired)
                {
                    var temp = items.Where(item => !item.Original.Expired).ToList();

                    // The message appears only when certificates exist and all of them have
                    // expired. An empty server list falls through to the no-certificates message
                    // at the end instead. This early return leaves Items unchanged.
                    if (items.Count > 0 && temp.Count == 0)
                    {
                        XtraUserControlWithDesignModeFlag.ShowInfo("Platnost všech Vašich certifikátů už vypršela.");
                        return;
                    }

                    items = temp;
                }

                foreach (var item in items)
                {
                    // Images are fetched one request per certificate, awaited one after another,
                    // and only for records marked HasSignatureImage; the other rows keep Image as
                    // the mapper set it.
                    if (item.Original.HasSignatureImage)
                    {
                        item.Image = await client.GetCertifikatObrazekPodpisuAsync(item.ID);
                    }
                }

                // This loop runs after all the images have loaded, also one request at a time; a
                // failed lookup yields null, so one bad timestamp source does not stop the reload.
                foreach (var item in items)
                {
                    item.ZbyvajiciKvalifikovanaCasovaRazitka = await this.TryGetPocetZbyvajicichKvalifikovanychCasovychRazitek(item.Original.ZdrojKvalifikovanychCasovychRazitek);
                }

                // The rows are bound only after both loops finish, so the grid never shows a
                // half-filled list.
                this.Items = items;

                // All four conditions must hold. Example: with OnlyNotExpired on and rows [valid,
                // expired], filtering leaves one row, so if the flag is set and a form hosts the
                // control, that row becomes Result.
                var autoCloseWindow = this.AutoCloseWindowAfterReloadIfSingleItem && this.ParentForm is not null && items.Count == 1 && !items.First().UkoncenaPlatnost;

                if (autoCloseWindow)
                {
                    Result = items.First().Original;

                    // DialogResult is set before Close so that the caller's ShowDialog returns OK
                    // and the caller can read Result.
                    this.ParentForm!.DialogResult = DialogResult.OK;
                    this.ParentForm!.Close();
                }

                // This check runs after binding, so the empty grid is already in place behind the
                // message.
                if (items.Count == 0)
                {
                    XtraUserControlWithDesignModeFlag.ShowInfo("V systému nemáte zatím známé žádné certifikáty. " + Environment.NewLine + "Přidejte si, prosím, nějaké z počítače stisknutím tlačítka Přidat nový " + Environment.NewLine + "v obrazovce Certifikáty -> Moje certifikáty v systému IXNEDEX.");
                }
            }
            finally
            {
                // Runs on every exit, including the early return inside try and exceptions from
                // the API, so the overlay is always removed.
                this.grid.HideLoading();
                this.reloadButton.Enabled = true;
            }
        }

        private async Task<int?> TryGetPocetZbyvajicichKvalifikovanychCasovychRazitek(ZdrojKvalifikovanychCasovychRazitek? zdroj)
        {
            // With no source, or a source without a count URL, no request is made and the cell
            // stays empty.
            if (zdroj is null || zdroj.PocetRazitekURL is null)
            {
                return null;
            }

            try
            {
                // The source's Login and Password are passed exactly as stored on the record.
                return await this.postSignumTimestampService.GetRemainingTimestampsCount(zdroj.PocetRazitekURL, zdroj.Login, zdroj.Password);
            }
            catch (Exception ex)
            {
                // Any exception becomes an error dialog plus a null result, so Reload moves on to
                // the next row; with several failing sources the user sees one dialog per row.
                XtraUserControlWithDesignModeFlag.ShowError("Nepodařilo se získat počet zbývajících časových razítek:" + Environment.NewLine + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// The handler is async void so the bar item event can await Reload; an exception from
        /// Reload is rethrown on the UI synchronization context.
        /// </summary>
        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.Reload();
        }

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails shows its message and
        /// returns false, so the user sees one reason at a time.
        /// </summary>
        private bool IsCertificateValidForInsert(CertificateGridModel certificate, User user)
        {
            var containsName = false;

            if (certificate.Subject != null)
            {
                // A case-insensitive substring test that needs both Jmeno and Prijmeni somewhere
                // in Subject, in any order; a null Subject counts as not matching.
                containsName = certificate.Subject.ToLower().Contains(user.Jmeno.ToLower()) && certificate.Subject.ToLower().Contains(user.Prijmeni.ToLower());
            }

            // The right is evaluated even when the name matches, but it only matters when
            // containsName is false.
            var hasRight = this.globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.IMPORT_MISSING_CERTIFICATES);

            // The name rule is the only check this right bypasses; the expiry, trust, private key
            // and qualification checks still apply.
            if (!containsName && !hasRight)
            {
                XtraUserControlWithDesignModeFlag.ShowError($@"Certifikát nelze přidat, protože je vystaven pro osobu s jiným jménem a/nebo příjmením.
({certificate.Subject} × {user.FullName})."
                );

                return false;
            }

            // The comparison uses local DateTime.Now, so a certificate that expires later today
            // passes here and then still faces TrustedAndNotExpired.
            if (certificate.ValidUntil < DateTime.Now)
            {
                XtraUserControlWithDesignModeFlag.ShowError($@"Nelze přidat certifikát, jehož doba platnosti už vypršela
({certificate.ValidUntil.ToString("d. M. yyyy")}).");

                return false;
            }

            if (!certificate.TrustedAndNotExpired)
            {
                XtraUserControlWithDesignModeFlag.ShowError("Vyberte, prosím, platný a důvěryhodný certifikát.");
                return false;
            }

            // A certificate without a private key cannot sign the info page that the add flow
            // creates later.
            if (!certificate.ContainsPrivateKey)
            {
                XtraUserControlWithDesignModeFlag.ShowError("Certifikát neobsahuje soukromý klíč (private key). S tímto certifikátem nelze vytvářet elektronický podpis.");
                return false;
            }

            if (!certificate.Qualified)
            {
                XtraUserControlWithDesignModeFlag.ShowError("Certifikát není kvalifikovaný.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each step of the add flow can stop it: pick a local certificate, validate it, reject a
        /// duplicate hash, resolve the type on the server, collect the image and timestamp source
        /// the type needs, link or create the authorization, sign the info page, and finally insert
        /// and reload. The only server write before the final certificate insert is the optional
        /// InsertOpravneniAsync.
        /// </summary>
        private async void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var window = new LocalCertificatesOverviewWindow();

            // Any result other than OK, including closing the window, counts as no certificate
            // chosen.
            var selectDialogResult = window.ShowDialog();

            if (selectDialogResult != DialogResult.OK)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Nebyl vybrán žádný certifikát.");
                return;
            }

            var user = authState.User;
            var certificate = window.Result!;

            if (!IsCertificateValidForInsert(certificate, user))
            {
                return;
            }
            
            // The certificate is always stored under the logged-in user's ID.
            var userID = user.ID;

            // The server checks for duplicates by SHA-1 hash before any further dialog, so the
            // user enters nothing for a certificate that is already stored.
            if (await this.client.CertifikatExistsWithHashAsync(certificate.Sha1Hash))
            {
                XtraUserControlWithDesignModeFlag.ShowWarning("Tento certifikát už je v evidenci.");
                return;
            }

            // GetTypCertifikatu throws ArgumentException when neither of its branches matches;
            // IsCertificateValidForInsert has already returned false for certificates whose
            // Qualified is false.
            TypCertifikatuEnum novyCertifikatTyp = GetTypCertifikatu(certificate);

            // The enum's integer value is sent as the type ID, and the type returned decides below
            // whether an image, a timestamp source and an authorization are required.
            var novyTypCertifikatu = await this.client.GetTypCertifikatuAsync((int)novyCertifikatTyp);

            // interaktivní zadání obrázku pro vizuální formu elektronického podpisu
            byte[]? obrazekPodpisu = null;

            var povolitZadaniObrazkuPodpisu = false;

            // When the image is optional, the user is asked first; when it is mandatory, the
            // picker opens without asking.
            if (!novyTypCertifikatu.PovinnyObrazekPodpisu)
            {
                povolitZadaniObrazkuPodpisu = XtraMessageBox.Show("Přejete si nyní nastavit obrázek podpisu (nepovinné a lze nastavit později)?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes;
            }

            if (povolitZadaniObrazkuPodpisu || novyTypCertifikatu.PovinnyObrazekPodpisu)
            {
                var form = new CertifikatInicialniVyberObrazkuPodpisuUC();
                form.TypCertifikatu = novyTypCertifikatu;

                var window2 = new BasicContainerWindow();
                window2.TitleText = "Vyberte obrázek pro vizuální formu elektronického podpisu certifikátu";

                window2.Content = form;

                window2.ShowDialog();

                obrazekPodpisu = form.Image;
                // Image is read after the modal dialog closes; a null image stops the add only
                // when the type requires one, and otherwise the certificate is added without an
                // image.
                if (novyTypCertifikatu.PovinnyObrazekPodpisu && obrazekPodpisu == null)
                {
                    XtraUserControlWithDesignModeFlag.ShowError($"{novyTypCertifikatu.Nazev} vyžaduje obrázek podpisu. Certifikát nebyl vložen.");
                    return;
                }
            }

            // interaktivní zadání a uložení zdroje kvalifikovaných časových razítek svázané s certifikátem
            ZdrojKvalifikovanychCasovychRazitek? zdrojKvalifikovanychCasovychRazitek = null;

            // Only types flagged as needing qualified timestamps ask for a source, and the chosen
            // source's ID is stored with the certificate, where Reload uses it to show remaining
            // counts.
            if (novyTypCertifikatu.VyzadujeKvalifikovaneCasoveRazitkoKVytvoreniKorektnihoPodpisu)
            {
                XtraMessageBox.Show("Nyní, prosím, vyberte zdroj kvalifikovaných časových razítek, který se bude používat pro toto elektronické autorizační razítko ČKAIT. " + Environment.NewLine + "Pokud ještě není zdroj časových razítek vložen, nejdříve ho přidejde do systému a poté vyberte.");

                var window2 = new BasicContainerWindow();
                window2.TitleText = "Výběr zdroje kvalifikovaných časových razítek pro nově vkládané elektronické autorizační razítko ČKAIT";

                var uc = new IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek.ZdrojKvalifikovanychCasovychRazitekUC();
                uc.ChooseButtonVisible = true;

                window2.Content = uc;
                window2.ShowDialog();

                zdrojKvalifikovanychCasovychRazitek = uc.Result;

                // If no source is chosen, the whole add stops before anything is written.
                if (zdrojKvalifikovanychCasovychRazitek is null)
                {
                    XtraUserControlWithDesignModeFlag.ShowError("Nebyl vybrán zdroj kvalifikovaných časových razítek. Nelze vložit certifikát elektronického autorizačního razítka do systému, protože by pomocí něj nebylo možné vytvářet podpisy s požadovanou důvěryhodností podle ustanovení § 13 odst. 3 písm. b) zákonem č. 47/2020 Sb. s účinností od 1. 1. 2022.");
                    return;
                }
            }

            // autorizace ČKAIT, pokud certifikát je typu kvalifikované elektronické autorizační razítko ČKAIT
            var typCertifikatuProAutorizaciCKAIT = novyTypCertifikatu.PovoleneTypyOpravneni is not null && novyTypCertifikatu.PovoleneTypyOpravneni.Any(typOpravneni => typOpravneni.ID == 1);

            // A type whose PovoleneTypyOpravneni contains ID 1 must be detected as
            // AutorizacniRazitkoCKAIT. Any other combination throws before anything is stored.
            if (typCertifikatuProAutorizaciCKAIT && novyCertifikatTyp != TypCertifikatuEnum.AutorizacniRazitkoCKAIT)
            {
                throw new InvalidOperationException();
            }

            // Stays null for types that do not allow authorization type 1, and the insert DTO then
            // carries a null OpravneniID.
            Opravneni? opravneni = null;

            if (typCertifikatuProAutorizaciCKAIT)
            {
                var opravneniList = await this.client.GetAllOpravneniAsync();
                // SingleOrDefault returns null when no authorization of type 1 exists and throws
                // InvalidOperationException when more than one does.
                opravneni = opravneniList.SingleOrDefault(item => (int)item.Typ.ID == 1);

                if (opravneni is null)
                {
                    // tzn.: k vkládanému certifikátu se ještě nenašlo oprávnění, takže se naplnění dat pomůcce interaktivně pokusíme extrahovat z certifikátu a následně vložit
                    var unsavedOpravneniAkreditaceInsertDTO = await this.insertAutorizaceCkaitUIService.TryExtractAutorizaceCkait(certificate);

                    // A null DTO stops the add without a message from this method.
                    if (unsavedOpravneniAkreditaceInsertDTO is null)
                    {
                        return;
                    }

                    try
                    {
                        await this.client.InsertOpravneniAsync(unsavedOpravneniAkreditaceInsertDTO);
                    }
                    catch (ValidationException ex)
                    {
                        // Only ValidationException is caught here; any other failure propagates
                        // out of this async void handler.
                        XtraUserControlWithDesignModeFlag.ShowError("Autorizaci ČKAIT nebylo možné vložit." + Environment.NewLine + ex.Message);
                        return;
                    }

                    XtraUserControlWithDesignModeFlag.ShowSuccess("Autorizace ČKAIT zjištěná z certifikátu elektronického autorizačního razítka byla vložena do systému.");
                }

                // The list is read again in both cases, after a new insert or when one already
                // existed, so the check below uses what the server holds.
                opravneniList = await this.client.GetAllOpravneniAsync();
                opravneni = opravneniList.SingleOrDefault(item => (int)item.Typ.ID == 1);

                if (opravneni == null)
                {
                    XtraUserControlWithDesignModeFlag.ShowError("Autorizace ČKAIT by měla být nyní vložena, ale není. Nelze vložit certifikát elektronického autorizačního razítka.");
                    return;
                }

                // controll
                if (certificate.CisloAutorizaceCkait != opravneni.Cislo)
                {
                    // The authorization number read from the certificate must equal the stored
                    // number; any difference stops the certificate insert.
                    XtraUserControlWithDesignModeFlag.ShowError("Číslo autorizace ČKAIT v elektronickém autorizačním razítku " + certificate.CisloAutorizaceCkait + " neodpovídá číslu autorizace ČKAIT evidované v systému (" + opravneni.Cislo + ") (v seznamu oprávnění/autorizací uživatele). Elektronické autorizační razítko ČKAIT nelze vložit.");
                    return;
                }
            }

            // PDF stránka s informacemi o certifikátu
            byte[]? pdf = await this.certificateSignedPagePdfUIService.TryGenerateCertificatePagePdfAndSignUsingVisualSignature(novyTypCertifikatu, certificate, obrazekPodpisu, zdrojKvalifikovanychCasovychRazitek, opravneni);
        
            // The page is signed from everything gathered above, and a null result stops the add
            // before the certificate is stored.
            if (pdf is null)
            {
                return;
            }

            // validace byla úspěšná
            var inserDTO = new CertifikatInsertDTO()
            {
                ZacatekPlatnosti = certificate.ValidFrom,
                KonecPlatnosti = certificate.ValidUntil,
                Poznamka = null,
                ObrazekPodpisu = obrazekPodpisu,
                Sha1Hash = certificate.Sha1Hash,
                UserID = userID,
                TypID = novyTypCertifikatu.ID,
                VystavenoPro = certificate.Subject,
                Vystavitel = certificate.Issuer,
                ZdrojKvalifikovanychCasovychRazitekID = zdrojKvalifikovanychCasovychRazitek?.ID,
                PodepsanaStranka = pdf,
                OpravneniID = opravneni?.ID
            };

            // The DTO takes the validity dates, subject, issuer and hash from the local
            // certificate, the type ID from the server type, and optional image, timestamp source
            // and authorization IDs.
            await client.InsertCertifikatAsync(inserDTO);

            // The success message depends only on whether the type allows authorization type 1.
            if (typCertifikatuProAutorizaciCKAIT)
            {
                XtraUserControlWithDesignModeFlag.ShowSuccess($"Certifikát elektronického autorizačního razítka pro autorizaci ČKAIT byl vložen a byl navázán k existující autorizaci ČKAIT evidované v systému.");
            }
            else
            {
                XtraUserControlWithDesignModeFlag.ShowSuccess($"Certifikát typu '{novyTypCertifikatu.Nazev}' byl přidán do evidence v systému.");
            }

            await this.Reload();
        }

        /// <summary>
        /// Order matters: a key held in a qualified signature creation device plus a non-empty
        /// CisloAutorizaceCkait gives AutorizacniRazitkoCKAIT. Otherwise Qualified alone gives
        /// Kvalifikovany, so a qualified certificate with an empty number becomes Kvalifikovany
        /// even with its key in such a device. Anything else throws.
        /// </summary>
        private TypCertifikatuEnum GetTypCertifikatu(CertificateGridModel data)
        {
            if (data.QualifiedCertificateWithPrivateKeyStoredInQualifiedSignatureCreationDevice && !string.IsNullOrEmpty(data.CisloAutorizaceCkait))
            {
                return TypCertifikatuEnum.AutorizacniRazitkoCKAIT;
            }

            if (data.Qualified)
            {
                return TypCertifikatuEnum.Kvalifikovany;
            }

            throw new ArgumentException("Neznámý typ certifikátu.", "Chyba");
        }

        /// <summary>
        /// Opens the image editor modally for the selected row, and the editor raises
        /// UpdateRequested or DeleteRequested while the dialog is still open.
        /// </summary>
        private void editSignatureImageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var first = FirstSelected;

            if (first == null)
            {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }

            var window = new BasicContainerWindow();
            window.TitleText = "Nastavení obrázku pro elektronický podpis";

            var changeWindow = new CertifikatZmenaObrazkuPodpisuUC();
            changeWindow.Certifikat = first.Original;

            // The handlers are attached to a new editor on every click, so they never pile up on
            // one instance.
            changeWindow.UpdateRequested += this.CertifikatZmenaObrazkuPodpisuUC_UpdateRequested;
            changeWindow.DeleteRequested += CertifikatZmenaObrazkuPodpisuUC_DeleteRequested;

            window.Content = changeWindow;
            window.ShowDialog();
        }

        private async void CertifikatZmenaObrazkuPodpisuUC_UpdateRequested(object? sender, IDEventArgs e)
        {
            var first = FirstSelected;

            // The event ID must match the row that is still selected; a mismatch or a lost
            // selection throws InvalidOperationException before anything is signed or saved.
            if (first == null || e.ID != first.ID)
            {
                throw new InvalidOperationException();
            }

            // The sender is expected to be the editor; otherwise uc is null and uc! fails on the
            // next line.
            var uc = sender as CertifikatZmenaObrazkuPodpisuUC;
            var image = uc!.Image;

            XtraUserControlWithDesignModeFlag.ShowInfo($"Nyní bude uložen obrázek podpisu, a proto je potřeba aktualizovat podepsanou PDF stránku podpisu. {Environment.NewLine}Jestliže je certifikát chráněn heslem, bude zobrazena výzva k zadání hesla.");

            // The info page is signed again with the new image before saving, because the upsert
            // below carries both the image and the matching page.
            byte[]? pdf = await this.certificateSignedPagePdfUIService.TryGenerateCertificatePagePdfAndSignUsingVisualSignature(first.Original, image);

            if (pdf is null)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Obrázek podpisu nebyl změněn");
                return;
            }

            var updateDTO = new CertifikatObrazekPodpisuUpsertDTO()
            {
                Image = uc.Image,
                UpdatedSignedCertificateInfoPagePdf = pdf
            };

            // Image and page are sent in one call; after that the editor window closes with OK and
            // Reload fetches the new image into the grid.
            await this.client.SetCertifikatObrazekPodpisuAsync(e.ID, updateDTO);

            XtraUserControlWithDesignModeFlag.ShowSuccess("Obrázek podpisu nastaven a aktualizována PDF stránka s informacemi o certifikátu.");

            var parentWindow = uc.ParentForm as BasicContainerWindow;

            if (parentWindow is not null)
            {
                parentWindow.DialogResult = DialogResult.OK;
                parentWindow.Close();
            }

            await this.Reload();
        }

        private async void CertifikatZmenaObrazkuPodpisuUC_DeleteRequested(object? sender, IDEventArgs e)
        {
            var first = FirstSelected;

            if (first == null || e.ID != first.ID)
            {
                throw new InvalidOperationException();
            }

            var uc = sender as CertifikatZmenaObrazkuPodpisuUC;
            var image = (byte[]?)null;

            XtraUserControlWithDesignModeFlag.ShowInfo($"Nyní bude uložen obrázek podpisu, a proto je potřeba aktualizovat podepsanou PDF stránku podpisu. {Environment.NewLine}Jestliže je certifikát chráněn heslem, bude zobrazena výzva k zadání hesla.");

            // A null image signs the page without a visual image, so the stored page matches the
            // certificate after the image is removed.
            byte[]? pdf = await this.certificateSignedPagePdfUIService.TryGenerateCertificatePagePdfAndSignUsingVisualSignature(first.Original, image);

            if (pdf is null)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Obrázek podpisu nebyl změněn");
                return;
            }

            // The delete call carries the new page, so removing the image and replacing the page
            // happen in one request.
            await this.client.DeleteCertifikatObrazekPodpisuAsync(e.ID, pdf);

            XtraUserControlWithDesignModeFlag.ShowSuccess("Obrázek podpisu odstraněn a aktualizována PDF stránka s informacemi o certifikátu.");

            var parentWindow = uc!.ParentForm as BasicContainerWindow;

            if (parentWindow is not null)
            {
                parentWindow.DialogResult = DialogResult.OK;
                parentWindow.Close();
            }

            await this.Reload();
        }

        /// <summary>
        /// Set by the choose button or by the auto-close path in Reload, and left unchanged when
        /// the window is closed any other way.
        /// </summary>
        public Certifikat? Result { get; private set; }

        private void chooseCertificateButton_Click(object sender, EventArgs e)
        {
            var first = FirstSelected;

            if (first == null)
            {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }

            this.Result = first.Original;

            // Result is set even when the control is not inside a BasicContainerWindow; in that
            // case no window closes, and the host has to read Result itself.
            var window = this.ParentForm as BasicContainerWindow;

            if (window != null)
            {
                window.DialogResult = DialogResult.OK;
                window.Close();
            }
        }

        private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var first = FirstSelected;

            if (first == null)
            {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }

            var original = first.Original;

            // The server decides first whether the certificate can be deleted, so the confirmation
            // dialog appears only for deletable certificates.
            if (! await this.client.CanDeleteCertifikatAsync(original.ID))
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Certifikát nelze odstranit, protože k němu už jsou evidovány podepsané záznamy v deníku.");
                return;
            }
                
            if (XtraMessageBox.Show($"Opravdu smazat {original.Typ.Nazev}?", "Upozornění", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Reload runs after the delete so the removed row disappears from the grid.
            await this.client.DeleteCertifikatAsync(original.ID);
            await this.Reload();
        }

        private async void showSignedCertificateInfoPagePdfButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;

            if (selected == null)
            {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }

            // The stored signed page is fetched fresh on every click, and its Data bytes go to the
            // viewer together with the row's type.
            var pdf = await client.GetCertifikatPodepsanaPdfInfoStrankaAsync(selected.ID);

            this.certificateSignedPagePdfUIService.OpenCertificateInfoPage(pdf.Data, selected.Typ);
        }

        private async void signCertificateInfoPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;

            if (selected == null)
            {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }

            // Uses the image loaded by the last Reload, so the re-signed page matches the image
            // the grid shows.
            var image = selected.Image;

            var pdf = await this.certificateSignedPagePdfUIService.TryGenerateCertificatePagePdfAndSignUsingVisualSignature(selected.Original, image);

            if (pdf is null)
            {
                return;
            }

            // Only the stored page is replaced, and the grid is not reloaded afterwards.
            await this.client.SetCertifikatPodepsanaPdfInfoStrankaAsync(selected.ID, pdf);

            XtraUserControlWithDesignModeFlag.ShowSuccess("Stránka s informacemi o certifikátu aktualizována.");
        }

        private void saveSelectedItemImageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = this.FirstSelected;

            if (selected is null)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Vyberte certifikát");
                return;
            }

            // Reload fills Image only for certificates that have a stored signature image.
            if (selected.Image is null)
            {
                XtraUserControlWithDesignModeFlag.ShowInfo("Vybraný certifikát nemá přiřazen obrázek podpisu");
                return;
            }

            // The suggested file name combines the type name, user name and ID, so saves from
            // different rows get different default names.
            FileUtils.SaveFileUsingDialog($"obrázek certifikátu {selected.TypNazev} {selected.UserName} ID {selected.ID}.png", selected.Image);
        }

        private void gridView1_CustomDrawCell2(object sender, RowCellCustomDrawEventArgs e)
        {
        }
    }
}
