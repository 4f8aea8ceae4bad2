/*
 * Shows geodetic protocols in a grid, with a toolbar that follows the user's rights and a date
 * filter that runs on the client. In normal mode, Load fills the stavba picker. Picking a stavba
 * fills the evidence picker from the cached map. Picking an evidence fetches the user's rights for
 * that stavba and shows the matching buttons; if the read right made the reload button visible, it
 * then fetches that evidence's protocols. In admin mode, Load fetches every protocol. Each fetch
 * is kept in LastLoadedItems, which the From/To editors and the only-finished checkbox refilter
 * into Items without a new request. Mode must be set before Load, which throws for a mode outside
 * SupportedModes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Services;
using WinForms.GridHelpers.Utils;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence
{
    public partial class GeodetickaEvidenceUC : XtraUserControlWithDesignModeFlag, IUserControlWithMode
    {
        /// <summary>
        /// Resolved from DIContainer in the constructor; Reload returns at once unless IsLoggedIn
        /// is true.
        /// </summary>
        private readonly AuthState authState;
        /// <summary>
        /// REST client from DIContainer, used for every fetch, for the delete and for the scope
        /// lookup behind the insert form.
        /// </summary>
        private readonly RestApiClient client;

        /// <summary>
        /// Backing value for Mode, stored by ApplyMode after the UI changes, including for values
        /// the switch does not handle.
        /// </summary>
        private UserControlMode _mode;

        /// <summary>
        /// Adds the total, selected, filtered, found and group counters to the status bar next to
        /// the period label.
        /// </summary>
        private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

        /// <summary>
        /// Filled by ReloadStavby with each stavba the user can reach and the evidence types
        /// available on it. The stavba picker is built from its keys. The stavba change handler
        /// indexes it with the picked model's Original, so the indexer throws KeyNotFoundException
        /// if that object is not a key here.
        /// </summary>
        private Dictionary<IXNEDEX.Selnotor.API.Models.StavebniObjekty.Stavba, List<TypGeodetickeEvidence>> _typyGeodetickeEvidenceProStavby;

        /// <summary>
        /// InitializeComponent runs first because every line below touches designer controls.
        /// </summary>
        public GeodetickaEvidenceUC()
        {
            InitializeComponent();
            authState = DIContainer.Get<AuthState>();
            client = DIContainer.Get<RestApiClient>();
            (stavbaSearchLookUpEdit.Edit as RepositoryItemSearchLookUpEdit).EnableRepositoryItemSearchLookUpEditDropDownRowsHeight();

            // From and To are still null here, so the label shows 'žádné' instead of the
            // designer's sample caption.
            UpdateFromToMonthsFilterStatusBarLabelText();

            gridViewStatisticsHelper = new GridViewStatisticsHelper(gridView);
            gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(statusBar, true, true, true, true, true,
                "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
            gridViewStatisticsHelper.ShowGroupSizes = true;
            gridViewStatisticsHelper.FireEvents();
        }

        /// <summary>
        /// Builds a new list on each read; Load checks Mode against it.
        /// </summary>
        public List<UserControlMode> SupportedModes => new List<UserControlMode>()
        {
            UserControlMode.NormalMode,
            UserControlMode.AdminMode
        };

        public UserControlMode Mode
        {
            set => ApplyMode(value);
            get => _mode;
        }

        /// <summary>
        /// Switches picker and column visibility for the mode. Any value other than the two cases
        /// changes no UI but is still stored, so Load rejects it later.
        /// </summary>
        private void ApplyMode(UserControlMode mode)
        {
            switch (mode)
            {
                case UserControlMode.AdminMode: ApplyGlobalListMode(); break;
                case UserControlMode.NormalMode: ApplyNormalMode(); break;
            }

            _mode = mode;
        }

        /// <summary>
        /// Normal mode narrows rows through the stavba and evidence pickers, so the two matching
        /// grid columns are hidden.
        /// </summary>
        private void ApplyNormalMode()
        {
            stavbaSearchLookUpEdit!.SetVisible(true);
            typGeodetickeEvidenceLookUpEdit.SetVisible(true);

            //grid columns setup
            StavbaColumnVisible = false;
            TypGeodetickeEvidenceColumnVisible = false;
        }

        /// <summary>
        /// Admin mode fetches every protocol without a stavba or evidence, so the pickers are
        /// hidden and those two columns are shown instead.
        /// </summary>
        private void ApplyGlobalListMode()
        {
            stavbaSearchLookUpEdit!.SetVisible(false);
            typGeodetickeEvidenceLookUpEdit.SetVisible(false);

            //grid columns setup
            StavbaColumnVisible = true;
            TypGeodetickeEvidenceColumnVisible = true;
        }

        /// <summary>
        /// Proxy for the stavba column's visibility; ApplyMode sets it.
        /// </summary>
        public bool StavbaColumnVisible
        {
            get => colStavbaStr.Visible;
            set => colStavbaStr.Visible = value;
        }

        public bool TypGeodetickeEvidenceColumnVisible
        {
            get => colTypGeodetickeEvidenceStr.Visible;
            set => colTypGeodetickeEvidenceStr.Visible = value;
        }

        /// <summary>
        /// As an async void event handler, this method returns no task, so exceptions from the
        /// awaited loads are not passed back to any caller.
        /// </summary>
        private async void GeodetickaEvidenceUC_Load(object sender, EventArgs e)
        {
            // Skips all data work while the control is open in the designer.
            if (designMode) return;

            if (!SupportedModes.Contains(Mode))
                throw new InvalidOperationException("Unsupported UI mode");

            // Starts with an empty grid and every rights-gated button hidden, so nothing is usable
            // until rights are known.
            Items = new List<GeodetickyProtokolGridModel>();
            HideAllAuthorizedUI();

            // Admin mode shows the reload button without checking rights and loads all protocols
            // at once.
            if (Mode == UserControlMode.AdminMode)
            {
                ReloadButtonVisible = true;
                await Reload();
            }

            // Normal mode only fills the stavba picker; rows arrive after the user picks both a
            // stavba and an evidence.
            if (Mode == UserControlMode.NormalMode)
            {
                await ReloadStavby();
            }
        }

        /// <summary>
        /// Unfiltered result of the last Reload. FilterDataFromTo always starts from this list, so
        /// changing the period needs no new request. It starts empty, so filtering before the first
        /// load gives an empty grid.
        /// </summary>
        private List<GeodetickyProtokolGridModel> LastLoadedItems { get; set; } =
            new List<GeodetickyProtokolGridModel>();


        /// <summary>
        /// Reads the grid's data source back as a list, which is null if the source is of another
        /// type. Setting it also best-fits the columns, so every refilter resizes them.
        /// </summary>
        public List<GeodetickyProtokolGridModel> Items
        {
            get => grid.DataSource as List<GeodetickyProtokolGridModel>;
            set
            {
                grid.DataSource = value;
                gridView.BestFitColumns();
            }
        }

        /// <summary>
        /// The first selected row when several are selected; delete, note editing and copying act
        /// only on this row.
        /// </summary>
        private GeodetickyProtokolGridModel? FirstSelected => gridView.GetFirstSelectedItem<GeodetickyProtokolGridModel>(false);

        /// <summary>
        /// Items of the evidence picker, replaced with the allowed types each time the stavba
        /// changes.
        /// </summary>
        public List<TypGeodetickeEvidenceComboBoxModel> TypEvidenceItems
        {
            get => (typGeodetickeEvidenceLookUpEdit.Edit as RepositoryItemLookUpEdit).DataSource
                as List<TypGeodetickeEvidenceComboBoxModel>;
            set => typGeodetickeEvidenceLookUpEdit.SetLookUpEditItems(value, true, false, true);
        }

        public TypGeodetickeEvidenceComboBoxModel? TypEvidence
        {
            get => typGeodetickeEvidenceLookUpEdit.EditValue as TypGeodetickeEvidenceComboBoxModel;
            set => typGeodetickeEvidenceLookUpEdit.EditValue = value;
        }

        /// <summary>
        /// Converts the picked combo item's ID to the enum. Returns null when nothing is picked.
        /// Throws InvalidOperationException when the ID has no enum member, so it never returns an
        /// undefined enum value.
        /// </summary>
        public TypGeodetickeEvidenceEnum? TypEvidenceEnum
        {
            get
            {
                if (TypEvidence == null)
                    return null;

                var id = TypEvidence.ID;
                if (!Enum.IsDefined(typeof(TypGeodetickeEvidenceEnum), id))
                    throw new InvalidOperationException($"{id} is not defined for {nameof(TypGeodetickeEvidenceEnum)}");

                return (TypGeodetickeEvidenceEnum)id;
            }
        }


        /// <summary>
        /// The picked stavba model. Its ID goes to the server, and its Original is the key into the
        /// cached evidence and rights maps.
        /// </summary>
        public StavbaComboBoxModel? Stavba
        {
            get => stavbaSearchLookUpEdit.EditValue as StavbaComboBoxModel;
            set => stavbaSearchLookUpEdit.EditValue = value;
        }

        public List<StavbaComboBoxModel> StavbyItems
        {
            get => (stavbaSearchLookUpEdit.Edit as RepositoryItemSearchLookUpEdit).DataSource
                as List<StavbaComboBoxModel>;
            set => stavbaSearchLookUpEdit.SetSearchLookUpEditItems(value, false, true);
        }

        /// <summary>
        /// Fetches which evidence types the user can reach on which stavby, caches that map and
        /// builds the stavba picker from its keys.
        /// </summary>
        private async Task ReloadStavby()
        {
            try
            {
                // The picker is disabled and a loading panel covers the grid during the request.
                // The finally block restores both, also on the early return or an exception.
                stavbaSearchLookUpEdit.Enabled = false;
                grid.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);

                _typyGeodetickeEvidenceProStavby = (await client.GetAccessibleTypyGeodetickeEvidenceProStavbyAsync())
                    .FromRestApiModel<IXNEDEX.Selnotor.RestApi.Models.Authorization.GeodetickaEvidence.TypyGeodetickeEvidenceProStavbyRestApiModel,
                        IXNEDEX.Selnotor.API.Models.StavebniObjekty.Stavba, TypGeodetickeEvidence>();
                var stavbyItems = _typyGeodetickeEvidenceProStavby.Keys.ToList()
                    .MapAll(StavbaComboBoxModelMapper.Map);
                // With no reachable stavba the user is told so, and the window is closed when the
                // control sits in a BasicContainerWindow.
                if (stavbyItems.Count == 0)
                {
                    ShowInfo("Nemáte dostupnou žádnou geodetickou evidenci na žádné stavbě.");
                    if (ParentForm is BasicContainerWindow)
                        ParentForm.Close();
                    return;
                }

                StavbyItems = stavbyItems;
            }
            finally
            {
                grid.HideLoading();
                stavbaSearchLookUpEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when a stavba is picked. Rows of the previous stavba are dropped at once, and the
        /// evidence picker is refilled with the types allowed on the new one. Rows are fetched only
        /// after an evidence is picked.
        /// </summary>
        private void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Throws when the picked model carries no Original, because the cache lookup below
            // needs it as the key.
            var stavba = Stavba!.Original
                         ?? throw new InvalidOperationException(
                             "GeodetickaEvidenceUC#stavbaLookUpEdit: Selected stavba = NULL - unexpected.");

            Items = new List<GeodetickyProtokolGridModel>();

            var authorizedItems = _typyGeodetickeEvidenceProStavby[stavba];
            SetAuthorizedTypyEvidenceComboBox(authorizedItems);
        }

        private void SetAuthorizedTypyEvidenceComboBox(List<TypGeodetickeEvidence> authorizedItems)
        {
            TypEvidenceItems = authorizedItems.MapAll(TypGeodetickeEvidenceComboBoxModelUIMapper.Map);
        }

        /// <summary>
        /// Runs when an evidence is picked; a null value, as when the picker is cleared, does
        /// nothing.
        /// </summary>
        private async void typGeodetickeEvidenceLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            var evidence = TypEvidenceEnum;
            if (evidence == null) return;

            // Rights are applied first because the reload below runs only if they made the reload
            // button visible. Without the read right the grid stays empty.
            await ApplyTypEvidenceRights(evidence.Value);

            if (ReloadButtonVisible)
                await Reload();
        }

        /// <summary>
        /// Fetches protocols for the current mode and shows them through the date filter. In normal
        /// mode it asks for a stavba or an evidence when either is missing and fetches nothing.
        /// </summary>
        private async Task Reload()
        {
            if (!authState.IsLoggedIn) return;

            if (Stavba == null && Mode == UserControlMode.NormalMode)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }

            if (TypEvidence == null && Mode == UserControlMode.NormalMode)
            {
                ShowInfo("Vyberte evidenci.");
                return;
            }

            try
            {
                grid.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
                // Disabled while loading, so a second click cannot start an overlapping fetch; the
                // finally block enables it again.
                reloadButton.Enabled = false;

                // Starts empty so the mapping below still has a list if neither mode branch runs.
                var geodetickeProtokoly = new List<GeodetickyProtokol>();
                if (Mode == UserControlMode.NormalMode)
                {
                    geodetickeProtokoly = await client.GetGeodetickeProtokolyAsync(TypEvidenceEnum!.Value, Stavba!.ID);
                }
                if (Mode == UserControlMode.AdminMode)
                {
                    geodetickeProtokoly = await client.GetAllGeodetickeProtokolyAsync();
                }

                var items = geodetickeProtokoly.MapAll(GeodetickyProtokolGridModelUIMapper.Map);

                // A separate copy is kept as the base for FilterDataFromTo. The freshly loaded
                // list is shown with the current date filter applied.
                LastLoadedItems = items.ToList();
                FilterDataFromTo(From, ToAdjusted);

                // Uses the unfiltered count, so a period that hides every row does not trigger
                // this message.
                if (items.Count == 0 && Mode == UserControlMode.NormalMode)
                    ShowInfo("Pro stavbu " + Stavba.Nazev + " nejsou dosud evidovány žádné protokoly.");
            }
            finally
            {
                reloadButton.Enabled = true;
                grid.HideLoading();
            }
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Shows the toolbar buttons that the user's rights on the picked stavba allow for the
        /// given evidence. All buttons are hidden first, so rights from a previously picked
        /// evidence do not carry over.
        /// </summary>
        private async Task ApplyTypEvidenceRights(TypGeodetickeEvidenceEnum evidence)
        {
            var stavba = Stavba!.Original;
            if (stavba == null)
                throw new InvalidOperationException(
                    "GeodetickaEvidenceUC#stavbaLookUpEdit: Selected stavba = NULL - unexpected.");

            //reset UI
            HideAllAuthorizedUI();

            var userId = authState.User.ID;

            // Fetches rights for all stavby as a map from stavba to rights. The indexer below
            // throws KeyNotFoundException when the picked stavba has no entry.
            var rights = (await client.GetPravaNaStavbyAsync())
                .FromRestApiModel<IXNEDEX.Selnotor.RestApi.Models.Authorization.PravaNaStavby.PravaNaStavbyRestApiModel,
                    IXNEDEX.Selnotor.API.Models.StavebniObjekty.Stavba, UserRight>();
            var userRights = rights[stavba];

            // Each right's ID is cast to UserRightEnum so it can be matched against the named
            // rights below.
            var geodetickeProtokolyUserRights = userRights
                .Select(pravo => (UserRightEnum)pravo.ID)
                .ToList();

            // Each evidence type has its own five rights. SELECT shows reload, INSERT shows both
            // add buttons, UPDATE_POZNAMKY shows note editing, UPDATE shows editing and DELETE
            // shows deletion. An evidence outside these cases leaves every button hidden.
            switch (evidence)
            {
                case TypGeodetickeEvidenceEnum.Zhotovitel:
                    ChangeReadUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_SELECT));
                    ChangeInsertUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_INSERT));
                    ChangeEditPoznamkaUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_UPDATE_POZNAMKY));
                    ChangeEditUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_UPDATE));
                    ChangeDeleteUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_DELETE));
                    break;

                case TypGeodetickeEvidenceEnum.SpravceStavby:
                    ChangeReadUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_SELECT));
                    ChangeInsertUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_INSERT));
                    ChangeEditPoznamkaUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_UPDATE_POZNAMKY));
                    ChangeEditUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_UPDATE));
                    ChangeDeleteUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_DELETE));
                    break;

                case TypGeodetickeEvidenceEnum.Objednatel:
                    ChangeReadUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_SELECT));
                    ChangeInsertUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_INSERT));
                    ChangeEditPoznamkaUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_UPDATE_POZNAMKY));
                    ChangeEditUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_UPDATE));
                    ChangeDeleteUI(geodetickeProtokolyUserRights.Contains(UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_DELETE));
                    break;
            }
        }

        /// <summary>
        /// Besides the button itself, this decides whether picking an evidence reloads
        /// automatically.
        /// </summary>
        public Boolean ReloadButtonVisible
        {
            set => reloadButton.SetVisible(value);
            get => reloadButton.IsVisible();
        }

        public Boolean AddButtonVisible
        {
            set => addButton.SetVisible(value);
            get => addButton.IsVisible();
        }

        public Boolean AddFromExistingButtonVisible
        {
            set => addFromExistingButton.SetVisible(value);
            get => addFromExistingButton.IsVisible();
        }

        public Boolean EditPoznamkaButtonVisible
        {
            set => editPoznamkaButton.SetVisible(value);
            get => editPoznamkaButton.IsVisible();
        }

        public Boolean EditButtonVisible
        {
            set => editButton.SetVisible(value);
            get => editButton.IsVisible();
        }

        public Boolean DeleteButtonVisible
        {
            set => deleteButton.SetVisible(value);
            get => deleteButton.IsVisible();
        }

        #region AuthorizatedUIControl methody

        /// <summary>
        /// Hides every rights-gated button; called on Load and before new rights are applied.
        /// </summary>
        private void HideAllAuthorizedUI()
        {
            ChangeReadUI(false);
            ChangeInsertUI(false);
            ChangeEditPoznamkaUI(false);
            ChangeEditUI(false);
            ChangeDeleteUI(false);
        }

        private void ChangeReadUI(Boolean allowed)
        {
            ReloadButtonVisible = allowed;
        }

        /// <summary>
        /// Both add buttons depend on the same insert right.
        /// </summary>
        private void ChangeInsertUI(Boolean allowed)
        {
            AddButtonVisible = allowed;
            AddFromExistingButtonVisible = allowed;
        }

        private void ChangeEditPoznamkaUI(bool allowed)
        {
            EditPoznamkaButtonVisible = allowed;
        }

        private void ChangeEditUI(Boolean allowed)
        {
            EditButtonVisible = allowed;
        }

        private void ChangeDeleteUI(Boolean allowed)
        {
            DeleteButtonVisible = allowed;
        }

        #endregion

        private async void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowInsertForm();
        }

        /// <summary>
        /// Opens the insert form for the picked stavba and evidence. The form is blank when data is
        /// null, or prefilled from an existing protocol when the copy button passes one.
        /// </summary>
        private async Task ShowInsertForm(GeodetickyProtokol? data = null)
        {
            if (Stavba == null)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }

            if (TypEvidence == null)
            {
                ShowInfo("Vyberte evidenci.");
                return;
            }

            var rightEnum = GetRequiredWriteRight(TypEvidenceEnum!.Value);
            // The evidence's insert right selects the stavební objekty the user may write to.
            // Those for other stavby are dropped by comparing stavba IDs.
            var stavebniObjektyForActualStavba = await client.GetFullAuthorizedScopesForUserRightAsync(rightEnum);
            var stavebniObjekty = stavebniObjektyForActualStavba
                .Where(so => so.Stavba.ID == Stavba.ID).ToList();

            var insertForm = new BasicContainerWindow()
            {
                TitleText = "Geodetická evidence"
            };

            var geodetickyProtokolInsertUC = new GeodetickyProtokolInsertUC();
            // After an insert the list is fetched again, so the new protocol appears.
            geodetickyProtokolInsertUC.Inserted += async (s, e) => { await Reload(); };
            geodetickyProtokolInsertUC.TypGeodetickeEvidence = TypEvidenceEnum;
            geodetickyProtokolInsertUC.StavebniObjekty = stavebniObjekty;
            geodetickyProtokolInsertUC.ToBeLoadedFrom = data;

            insertForm.Content = geodetickyProtokolInsertUC;
            insertForm.WindowState = FormWindowState.Maximized;
            // Show opens the window modelessly, so this method returns while the form is still
            // open. The grid refreshes only through the Inserted handler.
            insertForm.Show();
        }

        /// <summary>
        /// Maps an evidence type to its INSERT right; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private UserRightEnum GetRequiredWriteRight(IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.TypGeodetickeEvidenceEnum evidence)
        {
            switch (evidence)
            {
                case IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.TypGeodetickeEvidenceEnum.Zhotovitel: return UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_INSERT;
                case IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.TypGeodetickeEvidenceEnum.SpravceStavby: return UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_INSERT;
                case IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.TypGeodetickeEvidenceEnum.Objednatel: return UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_INSERT;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Asks for a yes/no confirmation, then deletes only the first selected row and fetches the
        /// list again.
        /// </summary>
        private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;
            if (selected == null)
            {
                XtraMessageBox.Show("Vyberte protokol ke smazání");
                return;
            }

            if (XtraMessageBox.Show("Opravdu smazat protokol " + selected.Nazev + "?", "Upozornění",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // If this request throws, the reload below does not run.
            await client.DeleteGeodetickyProtokolAsync(selected.ID);

            await Reload();
        }

        /// <summary>
        /// Opens the note editor for the first selected protocol. With no selection it returns
        /// without a message, unlike delete and copy.
        /// </summary>
        private void editPoznamkaButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;
            if (selected == null)
                return;

            var geodetickyProtokol = selected.Original!;

            var uc = new GeodetickaEvidencePoznamkaUpdateUC(geodetickyProtokol);
            // Refetches after the note is saved, so the grid shows the new text.
            uc.Updated += async (s, i) => await Reload();

            // The window title names the protocol by its ID, stavební objekt name and stavba name.
            var soName = $"ID {geodetickyProtokol.ID} SO: {geodetickyProtokol.StavebniObjekt.Nazev}, stavba: {geodetickyProtokol.StavebniObjekt.Stavba.Nazev}";

            BasicContainerWindow.Show(uc, "Úprava poznámky o geodetickém protokolu " + soName, false);
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the insert form prefilled from the first selected row's underlying protocol.
        /// </summary>
        private async void copyFieldsToInsertFormButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;
            if (selected == null)
            {
                XtraMessageBox.Show("Vyberte protokol ke zkopírování");
                return;
            }

            var data = selected.Original!;
            await ShowInsertForm(data);
        }

        private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcelAndOpen(grid);
        }

        /// <summary>
        /// Writes the grid to export.xlsx through GridControlUtils and opens the returned file in
        /// Excel.
        /// </summary>
        private void ExportToExcelAndOpen(GridControl grid)
        {
            FileUtils.OpenInExcel(GridControlUtils.ExportToExcel(grid, "export.xlsx", true, true, false));
        }


        /// <summary>
        /// When checked, columns keep their own widths instead of being fitted to the grid width.
        /// The getter reads the checkbox, but the setter only changes the view, so setting this in
        /// code leaves the checkbox as it was.
        /// </summary>
        public Boolean FullColumnsWidth
        {
            get => fullColumnsWidthCheckBox.Checked;
            set
            {
                if (value == true)
                {
                    gridView.OptionsView.ColumnAutoWidth = false;
                }
                else
                {
                    gridView.OptionsView.ColumnAutoWidth = true;
                }
            }
        }

        private void fullColumnsWidthCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FullColumnsWidth = fullColumnsWidthCheckBox.Checked;
        }

        /// <summary>
        /// Start of the period. The setter writes the editor, then refilters LastLoadedItems and
        /// updates the label. The editor's change handler also routes here, so typed and
        /// programmatic changes behave alike.
        /// </summary>
        public DateTime? From
        {
            get => (DateTime?)dateFilterFromEdit.EditValue;
            set
            {
                if (value == null)
                {
                    dateFilterFromEdit.EditValue = null;
                }
                else
                {
                    dateFilterFromEdit.EditValue = value.Value;
                }

                FilterDataFromTo(From, ToAdjusted);
                UpdateFromToMonthsFilterStatusBarLabelText();
            }
        }

        /// <summary>
        /// The setter refreshes only the label. The checkbox has no change handler, so ticking it
        /// affects the rows only at the next From or To change.
        /// </summary>
        public Boolean FromToDateTimeFilterIncludeLastDay
        {
            set
            {
                fromToDateTimeFilterIncludeLastDayCheckBox.Checked = value;
                UpdateFromToMonthsFilterStatusBarLabelText();
            }
            get => fromToDateTimeFilterIncludeLastDayCheckBox.Checked;
        }


        /// <summary>
        /// End of the period as entered. Filtering and the label use ToAdjusted instead.
        /// </summary>
        public DateTime? To
        {
            get => (DateTime?)dateFilterToEdit.EditValue;
            set
            {
                if (value == null)
                {
                    dateFilterToEdit.EditValue = null;
                }
                else
                {
                    dateFilterToEdit.EditValue = value.Value;
                }

                FilterDataFromTo(From, ToAdjusted);
                UpdateFromToMonthsFilterStatusBarLabelText();
            }
        }

        /// <summary>
        /// The inclusive end used for filtering and the label. When checked, To is used as is; when
        /// unchecked, To counts as exclusive and moves back one day. With today in month M, the
        /// month buttons set To to the last day of M when checked, or to day 1 of M+1 when
        /// unchecked. Either way ToAdjusted is the last day of M.
        /// </summary>
        public DateTime? ToAdjusted
        {
            get => To is {} t
                ? FromToDateTimeFilterIncludeLastDay
                    ? To
                    : t.AddDays(-1)
                : null;

        }

        /// <summary>
        /// Copies the typed or picked date into From so the filter and label follow; clearing the
        /// editor clears the bound.
        /// </summary>
        private void dateFilterFromEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (dateFilterFromEdit.EditValue == null)
            {
                From = null;
                return;
            }

            From = (DateTime)dateFilterFromEdit.EditValue;
        }

        /// <summary>
        /// Same as for From, for the end of the period.
        /// </summary>
        private void dateFilterToEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (dateFilterToEdit.EditValue == null)
            {
                To = null;
                return;
            }

            To = (DateTime)dateFilterToEdit.EditValue;
        }


        /// <summary>
        /// Rebuilds Items from LastLoadedItems. From keeps rows whose VztahujeSeKObdobiOd is on or
        /// after it; To keeps rows whose VztahujeSeKObdobiOd is on or before it. A null bound skips
        /// its test, so with both bounds null every loaded row is shown.
        /// </summary>
        private void FilterDataFromTo(DateTime? dateFrom, DateTime? dateTo)
        {
            // Works on a new list, so filtering never changes LastLoadedItems.
            var filteredByDate = LastLoadedItems
                .Select(item => item)
                .ToList();

            if (dateFrom != null)
            {
                filteredByDate = filteredByDate.Where(item =>
                    (item.VztahujeSeKObdobiOd >= dateFrom.Value)).ToList();
            }


            if (dateTo != null)
            {
                filteredByDate = filteredByDate.Where(item =>
                    (item.VztahujeSeKObdobiOd <= dateTo.Value)).ToList();
                // Unchecked, rows that started in the period are kept; checked, they must also end
                // by its end.
                if (DateFromToFilterIncludeOnlyFinished)
                {
                    filteredByDate = filteredByDate.Where(item =>
                        (item.VztahujeSeKObdobiDo <= dateTo.Value)).ToList();
                }
            }

            // Assigning Items also best-fits the columns.
            var dataList = filteredByDate.Select(item => item).ToList();
            Items = dataList;
        }

        /// <summary>
        /// Shows the months covered by From and ToAdjusted in the status bar.
        /// </summary>
        private void UpdateFromToMonthsFilterStatusBarLabelText()
        {
            selectedDateTimeFilterMonthsLabel.Caption = GetCurrentFromToMonthsRangeText(From, ToAdjusted);
        }


        /// <summary>
        /// from and to dates are representing close finite range
        /// </summary>
        private List<DateTime> GetCurrentFromToMonthsRange(DateTime? from, DateTime? to)
        {
            // Steps from the start by whole months while not past the end. For day 1 of October to
            // day 30 of November this gives day 1 of October and day 1 of November. A null bound,
            // or a start after the end, gives an empty list.
            if (from == null || to == null)
            {
                return new List<DateTime>();
            }
            var fromVal = from.Value;
            var toVal = to.Value;

            var months = new List<DateTime>();
            while (fromVal <= toVal)
            {
                months.Add(fromVal);
                // AddMonths keeps the day number and clamps it in shorter months.
                fromVal = fromVal.AddMonths(1);
            }

            return months;
        }


        /// <summary>
        /// from and to dates are representing close finite range
        /// </summary>
        private string GetCurrentFromToMonthsRangeText(DateTime? from, DateTime? to)
        {
            var months = GetCurrentFromToMonthsRange(from, to);
            // With no months, the label reads 'žádné'.
            if (months.Count == 0)
            {
                return "žádné";
            }

            // Groups months by year in ascending order and writes each month's full name in the
            // current culture. Two months of year Y and one of Y+1 give 'name, name Y, name Y+1'.
            var yearGroups = months
                .GroupBy(m => m.Year)
                .OrderBy(g => g.Key)
                .ToList();

            var parts = new List<string>();
            foreach (var group in yearGroups)
            {
                var monthNames = string.Join(", ", group.Select(m => m.ToString("MMMM")));
                parts.Add($"{monthNames} {group.Key}");
            }

            return string.Join(", ", parts);
        }

        /// <summary>
        /// Sets the period to the current month; ToAdjusted explains why To depends on the
        /// include-last-day box.
        /// </summary>
        private void dateFilterThisMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var today = DateTime.Now;
            var firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
            var firstDayOfNextMonth = firstDayOfMonth.AddMonths(1);

            var dateFromToInclusiveOfLastDay = firstDayOfNextMonth;
            if (FromToDateTimeFilterIncludeLastDay)
            {
                dateFromToInclusiveOfLastDay = dateFromToInclusiveOfLastDay.AddDays(-1);
            }

            // From is set before To, and each setter refilters, so the rows are filtered twice.
            From = firstDayOfMonth;
            To = dateFromToInclusiveOfLastDay;
        }

        private void dateFilterLastMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var today = DateTime.Now;
            var firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
            var firstDayOfLastMonth = firstDayOfMonth.AddMonths(-1);
            // This is day 1 of the current month, which marks the end of the previous-month
            // period.
            var firstDayOfNextMonth = firstDayOfLastMonth.AddMonths(1);


            var dateFromToInclusiveOfLastDay = firstDayOfNextMonth;
            if (FromToDateTimeFilterIncludeLastDay)
            {
                dateFromToInclusiveOfLastDay = dateFromToInclusiveOfLastDay.AddDays(-1);
            }

            From = firstDayOfLastMonth;
            To = dateFromToInclusiveOfLastDay;
        }

        /// <summary>
        /// Moves both bounds one month forward; each setter refilters and relabels, and a null
        /// bound stays null.
        /// </summary>
        private void dateFilterShiftMonthForwardButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftFrom(1);
            ShiftTo(1);
        }

        /// <summary>
        /// Shifts only a bound that is set, so a period left open on one side stays open there.
        /// </summary>
        private void ShiftFrom(int months)
        {
            if (From != null)
            {
                From = From.Value.AddMonths(months);
            }
        }
        private void ShiftTo(int months)
        {
            if (To != null)
            {
                To = To.Value.AddMonths(months);
            }
        }

        private void dateFilterShiftMonthBackwardButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftFrom(-1);
            ShiftTo(-1);
        }

        /// <summary>
        /// Moves only the end of the period.
        /// </summary>
        private void dateFilterAddMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftTo(1);
        }

        private void dateFilterSubtractMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftTo(-1);
        }

        /// <summary>
        /// Moves only the start of the period.
        /// </summary>
        private void dateFilterFromAddMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftFrom(1);
        }

        private void dateFilterFromSubtractMonthButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftFrom(-1);
        }

        /// <summary>
        /// Clearing both bounds shows every loaded row and sets the label to 'žádné'.
        /// </summary>
        private void removeDateFilterButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            From = null;
            To = null;
        }


        /// <summary>
        /// The setter always refilters, even when the value is unchanged. The label does not depend
        /// on it, so it is not updated.
        /// </summary>
        public bool DateFromToFilterIncludeOnlyFinished
        {
            get => dateFromToFilterIncludeOnlyFinishedCheckBox.Checked;
            set
            {
                // The change handler passes the checkbox's own state, so this guard skips the
                // write and the setter only refilters.
                if (dateFromToFilterIncludeOnlyFinishedCheckBox.Checked != value)
                {
                    dateFromToFilterIncludeOnlyFinishedCheckBox.Checked = value;
                }

                FilterDataFromTo(From, ToAdjusted);
            }
        }

        private void dateFromToFilterIncludeOnlyFinished_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            DateFromToFilterIncludeOnlyFinished = dateFromToFilterIncludeOnlyFinishedCheckBox.Checked;
        }
    }
}
