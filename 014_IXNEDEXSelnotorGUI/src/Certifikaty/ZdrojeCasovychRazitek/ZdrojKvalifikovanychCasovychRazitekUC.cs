/*
 * Lists the logged-in user's qualified timestamp sources in a grid and lets the user add, edit,
 * delete or pick one. On load, and again after every save or delete, Reload fetches all sources
 * through the REST client and maps them to grid rows. For each row that has a count URL, it asks
 * the timestamp service for the remaining count, using the row's login and the source's password.
 * Add and edit open the insert/update control in a separate window, and that control's Saved event
 * triggers Reload. The choose button stores the selected source in Result and closes the hosting
 * BasicContainerWindow with OK, so a caller reads Result after that dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Certifikaty.Mappers;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Certificates.Timestamps.PostSignum.API;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek
{
    /// <summary>
    /// Zdroje kvalifikovaných časových razítek (účty TSA) přihlášeného uživatele; s ChooseButtonVisible slouží k výběru zdroje.
    /// </summary>
    public partial class ZdrojKvalifikovanychCasovychRazitekUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// These services are resolved in the constructor only when designMode is off. In the
        /// designer they stay null, which is why Load returns before using them.
        /// </summary>
        private readonly RestApiClient client;
        private readonly AuthState authState;
        private readonly IPostSignumTimestampService postSignumTimestampService;

        public ZdrojKvalifikovanychCasovychRazitekUC()
        {
            InitializeComponent();
            if (designMode) return;
            client = DIContainer.Get<RestApiClient>();
            authState = DIContainer.Get<AuthState>();
            postSignumTimestampService = DIContainer.Get<IPostSignumTimestampService>();
            // The button starts hidden, so a caller that wants a picker sets ChooseButtonVisible
            // to true after construction.
            ChooseButtonVisible = false;
        }

        public bool ShowToolbar { get => toolbar.Visible; set => toolbar.Visible = value; }

        public bool ChooseButtonVisible { get => chooseButton.Visible; set => chooseButton.Visible = value; }

        /// <summary>
        /// Because of the "as" cast, this reads null when the grid is unbound or bound to a list of
        /// another type.
        /// </summary>
        public List<ZdrojKvalifikovanychCasovychRazitekGridModel> Items { get => grid.DataSource as List<ZdrojKvalifikovanychCasovychRazitekGridModel>; set => grid.DataSource = value; }

        /// <summary>
        /// Zdroj vybraný tlačítkem Vybrat, jinak null.
        /// </summary>
        public ZdrojKvalifikovanychCasovychRazitek Result { get; private set; }

        /// <summary>
        /// This is null when no row is selected, so edit, delete and choose all check it before
        /// using Original.
        /// </summary>
        private ZdrojKvalifikovanychCasovychRazitekGridModel FirstSelected => gridView.GetFirstSelectedItem<ZdrojKvalifikovanychCasovychRazitekGridModel>();

        private async void ZdrojKvalifikovanychCasovychRazitekUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;
            // An empty, typed list is bound first, so the grid has a source while the asynchronous
            // fetch runs.
            Items = new List<ZdrojKvalifikovanychCasovychRazitekGridModel>();
            await Reload();
        }

        private async Task Reload()
        {
            // When nobody is logged in, Reload returns without touching the grid, and the current
            // rows stay.
            if (!authState.IsLoggedIn) return;
            // Disabling the button stops repeated clicks from starting overlapping reloads. The
            // finally block re-enables it even if the fetch throws.
            reloadButton.Enabled = false;
            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            try
            {
                var items = (await client.GetAllZdrojeKvalifikovanychCasovychRazitekAsync()).MapAll(ZdrojKvalifikovanychCasovychRazitekGridModelUIMapper.Map);
                foreach (var item in items)
                {
                    // The URL is copied onto the row before the lookup because the lookup reads
                    // item.PocetRazitekURL.
                    item.PocetRazitekURL = item.Original.PocetRazitekURL;
                    // A source whose count cannot be read keeps an empty cell.
                    try { item.ZbyvajiciKvalifikovanaCasovaRazitka = string.IsNullOrWhiteSpace(item.PocetRazitekURL) ? null : await postSignumTimestampService.GetRemainingTimestampsCount(item.PocetRazitekURL, item.Login, item.Original.Password); }
                    catch (Exception) { }
                }
                // The list is bound only after every count is filled. If the fetch throws, this
                // line is skipped and the grid keeps its previous rows.
                Items = items;
            }
            finally
            {
                grid.HideLoading();
                reloadButton.Enabled = true;
            }
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e) => await Reload();

        private void addButton_ItemClick(object sender, ItemClickEventArgs e) => ShowEditor(null);

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FirstSelected == null)
            {
                ShowInfo("Vyberte zdroj časových razítek");
                return;
            }
            ShowEditor(FirstSelected.Original);
        }

        private void ShowEditor(ZdrojKvalifikovanychCasovychRazitek zdroj)
        {
            var uc = new ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC { Zdroj = zdroj };
            // Reload runs on each save, so the grid shows the new or changed source.
            uc.Saved += async (s, e) => await Reload();
            // A null source means insert, and this chooses the "Nový" title. Otherwise the editor
            // gets the existing source and the "Úprava" title.
            BasicContainerWindow.Show(uc, zdroj == null ? "Nový zdroj kvalifikovaných časových razítek" : "Úprava zdroje kvalifikovaných časových razítek", false, centerToParent: true);
        }

        private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = FirstSelected;
            if (selected == null)
            {
                ShowInfo("Vyberte zdroj časových razítek");
                return;
            }
            // A source still assigned to one or more certificates is refused before the user is
            // asked to confirm.
            if (selected.PocetPrirazenychCertifikatu > 0)
            {
                ShowInfo("Zdroj časových razítek nelze odstranit, protože je přiřazen k certifikátům.");
                return;
            }
            if (ShowYesNoQuestion($"Opravdu smazat zdroj časových razítek {selected.URL} ({selected.Login})?") != DialogResult.Yes) return;
            // The delete is sent by the ID of the underlying source, not the grid row, and Reload
            // follows only after the call completes.
            await client.DeleteZdrojKvalifikovanychCasovychRazitekAsync(selected.Original.ID);
            await Reload();
        }

        private void chooseButton_Click(object sender, EventArgs e)
        {
            if (FirstSelected == null)
            {
                ShowInfo("Vyberte zdroj časových razítek");
                return;
            }
            // Result holds the API model from Original, not the grid row.
            Result = FirstSelected.Original;
            // When the control is not hosted in a BasicContainerWindow, only Result is set and
            // nothing closes.
            if (ParentForm is BasicContainerWindow window)
            {
                window.DialogResult = DialogResult.OK;
                window.Close();
            }
        }
    }
}
