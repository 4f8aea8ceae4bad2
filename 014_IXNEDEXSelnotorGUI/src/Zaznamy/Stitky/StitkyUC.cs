/*
 * Lists the štítky of one stavba in a grid and lets the user reload, add, edit, delete or pick
 * one. On Load it fetches the stavby for the current mode into the toolbar lookup and, when
 * exactly one exists, selects it and loads its štítky. Later lookup changes, reload clicks and
 * successful add, edit or delete actions call Reload again. Reload takes the stavba ID from the
 * lookup or PreselectedStavbaID and, in picker mode, narrows the list to štítky linked to
 * ZaznamyIDs. UserControlMode and PreselectedStavbaID must be set before Load, because LoadStavby
 * branches on them.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Authentication.Client.API;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    public partial class StitkyUC : XtraUserControlWithDesignModeFlag
    {
        private readonly AuthState authState;
        private readonly RestApiClient client;

        private UserControlMode _userControlMode;

        public StitkyUC()
        {
            InitializeComponent();

            // Resolved after InitializeComponent from the shared DI container; Load, Reload and
            // the toolbar handlers all use these two instances.
            authState = DIHelpers.DIContainer.Get<AuthState>();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
        }

        public UserControlMode UserControlMode
        {
            get => _userControlMode;
            // Only ListOnly and PickerToInsertUpdate change visibility; any other value is stored
            // without touching the toolbar, and LoadStavby later throws for it. The edit and
            // delete buttons are not toggled here.
            set
            {
                switch (value)
                {
                    case UserControlMode.ListOnly:
                        SelectStavbaComboBoxEnabled = true;
                        ShowAddButton = true;
                        ShowEditZaznamNaWebuButton = true;
                        ShowSaveSignedPdfsButton = true;
                        ShowConfirmButton = false;
                        break;

                    // Picker mode hides the stavba lookup, which LoadStavby fills with only the
                    // preselected stavba, and shows Vybrat for returning a choice.
                    case UserControlMode.PickerToInsertUpdate:
                        SelectStavbaComboBoxEnabled = false;
                        ShowAddButton = true;
                        ShowEditZaznamNaWebuButton = false;
                        ShowSaveSignedPdfsButton = false;
                        ShowConfirmButton = true;
                        break;
                }

                _userControlMode = value;
            }
        }

        public StavbaComboBoxModel SelectedStavba
        {
            get => stavbaLookUpEdit.EditValue as StavbaComboBoxModel;
            set => stavbaLookUpEdit.EditValue = value;
        }

        public List<StavbaComboBoxModel> Stavby
        {
            get => (stavbaLookUpEdit.Edit as RepositoryItemLookUpEdit).DataSource as List<StavbaComboBoxModel>;
            set => stavbaLookUpEdit.SetLookUpEditItems(value, true);
        }

        /// <summary>
        /// The grid allows multi-select, but confirm, edit and delete use only the first selected
        /// row; null when no row is selected.
        /// </summary>
        public StitekGridModel FirstSelected => gridView.GetFirstSelectedItem<StitekGridModel>();

        public List<StitekGridModel> Items
        {
            get => grid.DataSource as List<StitekGridModel>;
            // Replaces the grid's data source directly, so after the first Reload the binding
            // source set in InitializeComponent is no longer the source.
            set => grid.DataSource = value;
        }

        public bool SelectStavbaComboBoxEnabled
        {
            get => stavbaLookUpEdit.IsVisible();
            set => stavbaLookUpEdit.SetVisible(value);
        }

        public bool ShowAddButton
        {
            get => addButton.IsVisible();
            set => addButton.SetVisible(value);
        }

        public bool ShowEditZaznamNaWebuButton
        {
            get => editSelectedRecordInWebAppButton.IsVisible();
            set => editSelectedRecordInWebAppButton.SetVisible(value);
        }

        public bool ShowSaveSignedPdfsButton
        {
            get => saveSignedPdfButton.IsVisible();
            set => saveSignedPdfButton.SetVisible(value);
        }

        public bool ShowConfirmButton
        {
            get => confirmButton.Visible;
            set => confirmButton.Visible = value;
        }

        private async void StitkyUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }

            // When not logged in, neither stavby nor štítky are loaded and the grid stays empty.
            if (!authState.IsLoggedIn)
            {
                return;
            }

            // Exceptions from LoadStavby, including InvalidOperationException for a missing
            // PreselectedStavbaID, propagate out of this async void handler.
            await LoadStavby();
            // The list starts with the empty item, so one stavba means one non-null entry.
            if (Stavby.Count(s => s != null) == 1)
            {
                // For example, a list of [null, stavba 4] selects stavba 4 and loads its štítky at
                // once; with two or more stavby the user must pick one.
                SelectedStavba = Stavby.Single(s => s != null);
                await Reload();
            }
        }

        private async Task LoadStavby()
        {
            try
            {
                // The lookup stays disabled and the grid shows a loading panel while fetching; the
                // finally block restores both even if a request fails or a mode check throws.
                stavbaLookUpEdit.Enabled = false;
                grid.ShowLoading("načítají se stavby...");
                var stavby = new List<StavbaComboBoxModel>();

                switch (UserControlMode)
                {
                    case UserControlMode.ListOnly:
                        var authorizedStavby = await client.GetAuthorizedStavbyAsync();
                        stavby = authorizedStavby.MapAll(StavbaComboBoxModelMapper.Map);
                        break;

                    case UserControlMode.PickerToInsertUpdate:
                        // Picker mode requires PreselectedStavbaID and loads just that one stavba.
                        if (PreselectedStavbaID == null)
                        {
                            throw new InvalidOperationException();
                        }
                        var stavba = await client.GetStavbaAsync(PreselectedStavbaID.Value);
                        stavby = new List<StavbaComboBoxModel>
                        {
                            StavbaComboBoxModelMapper.Map(stavba)
                        };
                        break;

                    default:
                        throw new InvalidOperationException();
                }

                // Assigned only after the fetch succeeds, so a failure leaves the previous lookup
                // items in place.
                Stavby = stavby;
            }
            finally
            {
                grid.HideLoading();
                stavbaLookUpEdit.Enabled = true;
            }
        }

        private async Task Reload()
        {
            if (!authState.IsLoggedIn)
            {
                return;
            }

            // The lookup selection wins and PreselectedStavbaID is the fallback: with nothing
            // selected and PreselectedStavbaID = 7, stavba 7 is loaded; with both null the user is
            // told to pick a stavba and the grid is left as it was.
            var selectedStavbaId = SelectedStavba?.ID ?? PreselectedStavbaID;
            if (selectedStavbaId == null)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }

            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            try
            {
                var stitkyDtos = await client.GetAllStitkyAsync(selectedStavbaId);
                // Keeps only štítky linked to at least one given record: with ZaznamyIDs [3, 5], a
                // štítek on [5, 9] stays and one on [1, 2] is dropped. An empty ZaznamyIDs list
                // drops all.
                if (ZaznamyIDs != null && UserControlMode == UserControlMode.PickerToInsertUpdate)
                {
                    stitkyDtos = stitkyDtos.Where(item => item.ZaznamIDs.Any(zaznamID => ZaznamyIDs.Contains(zaznamID))).ToList();
                }
                var stitkyGridModels = stitkyDtos.MapAll(StitekGridModelUIMapper.Map);
                Items = stitkyGridModels;

                if (Items.Count == 0)
                {
                    // The empty-result message depends on ZaznamyIDs alone, not on the mode.
                    if (ZaznamyIDs != null)
                    {
                        ShowInfo("K těmto záznamům nejsou přiřazeny žádné štítky.");
                    }
                    else
                    {
                        ShowInfo($"Na této stavbě nemáte k dispozici zatím žádné štítky.{Environment.NewLine}Vytvořte nové kliknutím na tlačítko Přidat nový.");
                    }
                }
            }
            finally
            {
                // Hides the loading panel even when the fetch or mapping throws.
                grid.HideLoading();
            }
        }

        private async void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void reloadBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void addButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adding needs a stavba picked in the lookup; PreselectedStavbaID alone is not used
            // here.
            var stavba = SelectedStavba;
            if (stavba == null)
            {
                ShowWarning("Vyberte stavbu");
                return;
            }

            var uc = new StitekInsertUpdateUC
            {
                UserControlMode = UserControlMode.Insert,
                StavbaID = stavba.ID
            };
            // The grid is reloaded only when the dialog closes with OK; any other result keeps the
            // current rows.
            if (BasicContainerWindow.ShowDialog(uc, $"Nový štítek pro stavbu {stavba.Nazev}") == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void editButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var stavba = SelectedStavba;
            if (stavba == null)
            {
                ShowWarning("Vyberte stavbu");
                return;
            }

            var stitek = FirstSelected;
            if (stitek == null)
            {
                ShowWarning("Vyberte štítek");
                return;
            }

            // The dialog edits the štítek's Original object rather than the grid model.
            var uc = new StitekInsertUpdateUC
            {
                UserControlMode = UserControlMode.Update,
                StavbaID = stavba.ID,
                EditedItem = stitek.Original
            };
            if (BasicContainerWindow.ShowDialog(uc, $"Úprava štítku {stitek.Nazev} na stavbě {stavba.Nazev}") == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FirstSelected == null)
            {
                ShowInfo("Vyberte štítek");
                return;
            }

            var stitek = FirstSelected;
            // The message shows how many records the štítek is linked to, from its ZaznamIDs
            // count; any answer other than Yes cancels.
            if (XtraMessageBox.Show($"Opravdu smazat štítek {stitek.Nazev}, který je navázán k {stitek.ZaznamIDs.Count} záznamům?", "Upozornění", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // This loading panel covers the whole control; the Reload inside the try shows its
                // own grid panel, and the finally hides this one even if deleting or reloading
                // throws.
                this.ShowLoading("mazání štítku...");
                await client.DeleteStitekAsync(stitek.ID);
                ShowSuccess("Štítek smazán");
                await Reload();
            }
            finally
            {
                this.HideLoading();
            }
        }

        private async void saveAndOpenSignedPdfButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The first value of the selected detail rows at index 0 is taken as the record ID;
            // with several selected, only that one is downloaded.
            var selectedZaznamIDs = gridView.GetSelectedDetailRows<int>(0);
            if (selectedZaznamIDs.Count == 0)
            {
                ShowWarning("Vyberte záznam");
                return;
            }
            var ID = selectedZaznamIDs.First();

            byte[] signedPdf = null;
            try
            {
                this.ShowLoading("Stahování PDF záznamu...");
                // If the download throws, the loading panel is still hidden, but the save dialog
                // is not shown.
                signedPdf = await client.GetSignedZaznamPdfAsync(ID);
            }
            finally
            {
                this.HideLoading();
            }

            var saveFileName = FileUtils.SaveFileUsingDialog($"{ID}.pdf", signedPdf);
            if (saveFileName == null)
            {
                ShowInfo("Soubor nebyl uložen");
                return;
            }

            FileUtils.OpenFolderAndSelectFile(saveFileName);
        }

        private void editSelectedRecordInWebAppButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedZaznamIDs = gridView.GetSelectedDetailRows<int>(0);
            if (selectedZaznamIDs.Count == 0)
            {
                ShowWarning("Vyberte záznam");
                return;
            }
            var ID = selectedZaznamIDs.First();

            // Passes the web edit address for that record ID to FileUtils.Open; no API call is
            // made.
            FileUtils.Open($"https://diary.example/stavebni-denik/zaznam/editace/{ID}");
        }
    }
}
