/*
 * Shows all companies with their logos in a grid and edits one company at a time in a detail panel
 * docked to the right. Load shows the add and edit buttons according to the user's global
 * FIRMY_INSERT and FIRMY_UPDATE rights. It then fills the company-type lookup and calls Reload.
 * Open copies a grid row, or blanks for a new company, into the panel and records editedID.
 * saveButton_Click validates the panel, sends an insert or an update depending on editedID, then
 * disables the panel and reloads. editedID is the only state shared between Open and saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Firmy.Mappers;
using IXNEDEX.Selnotor.GUI.Firmy.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Firmy
{
    /// <summary>
    /// Companies with their logos; "Přidat novou" and "Upravit" open the company in the form beside the list.
    /// </summary>
    public partial class FirmyUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// Unlike the timestamp-source control, these services are resolved without a designMode
        /// check.
        /// </summary>
        private readonly RestApiClient client;
        private readonly AuthState authState;
        private readonly GlobalAuthorizationService globalAuthorizationService;

        // ID of the company in the form; null for a new one.
        private int? editedID;

        public FirmyUC()
        {
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
            authState = DIHelpers.DIContainer.Get<AuthState>();
            globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
        }

        /// <summary>
        /// Because of the "as" cast, this reads null when the grid is unbound or bound to another
        /// list type.
        /// </summary>
        public List<FirmaWithLogoGridModel> Items
        {
            get => grid.DataSource as List<FirmaWithLogoGridModel>;
            set => grid.DataSource = value;
        }

        private FirmaWithLogoGridModel FirstSelected => gridView.GetFirstSelectedItem<FirmaWithLogoGridModel>();

        private async void FirmyUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;

            var global = authState.AuthorizationInfo.Global;
            addButton.SetVisible(globalAuthorizationService.HasRight(global, GlobalUserRightEnum.FIRMY_INSERT));
            editButton.SetVisible(globalAuthorizationService.HasRight(global, GlobalUserRightEnum.FIRMY_UPDATE));
            // Types are loaded before the first Reload. Open matches a row's type name against
            // these items, so the type stays empty if they have not loaded yet.
            typFirmyLookUpEdit.SetLookUpEditItems((await client.GetAllTypyFirmyAsync()).MapAll(TypFirmyComboBoxModelMapper.Map));
            await Reload();
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async Task Reload()
        {
            try
            {
                // ShowLoading sits inside the try block, so HideLoading runs even if the fetch
                // fails.
                grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
                Items = (await client.GetAllFirmyWithLogoAsync()).MapAll(FirmaWithLogoGridModelMapper.MapWithLogo);
                // The picture editor is assigned again after each binding, so the Logo column
                // draws the bytes as a zoomed image.
                gridView.Columns["Logo"].ColumnEdit = logoRepositoryItem;
            }
            finally
            {
                grid.HideLoading();
            }
        }

        private void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Open(null, "Nová firma");
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;
            if (item == null)
            {
                ShowInfo("Vyberte firmu");
                return;
            }
            Open(item, $"Úprava firmy {item.Nazev}");
        }

        private void Open(FirmaWithLogoGridModel item, string title)
        {
            // editedID stays null for a new company, and save uses that to choose insert over
            // update.
            editedID = item?.ID;
            detailGroupControl.Text = title;
            // The panel stays enabled until a successful save disables it again.
            detailGroupControl.Enabled = true;
            nazevTextEdit.Text = item?.Nazev;
            icoTextEdit.Text = item?.ICO;
            datovaSchrankaTextEdit.Text = item?.CisloDatoveSchranky;
            uliceTextEdit.Text = item?.UliceACisloPopisne;
            obecTextEdit.Text = item?.Obec;
            pscTextEdit.Text = item?.PSC;
            // The row holds the type's name only.
            typFirmyLookUpEdit.EditValue = typFirmyLookUpEdit.GetLookUpEditItems<TypFirmyComboBoxModel>().FirstOrDefault(t => t.Nazev == item?.TypFirmy)?.ID;
            // When HasLogo is false, the editor is cleared even if Logo holds something.
            logoPictureEdit.EditValue = item?.HasLogo == true ? item.Logo : null;
        }

        private void logoButton_Click(object sender, EventArgs e)
        {
            using var dialog = new OpenFileDialog { Filter = "Obrázky|*.png;*.jpg;*.jpeg;*.bmp;*.gif", Title = "Logo firmy" };
            // The whole file is read into a byte array. Save later reads that array back from
            // EditValue.
            if (dialog.ShowDialog() == DialogResult.OK)
                logoPictureEdit.EditValue = File.ReadAllBytes(dialog.FileName);
        }

        private void removeLogoButton_Click(object sender, EventArgs e)
        {
            // Clearing the editor makes save send a null logo.
            logoPictureEdit.EditValue = null;
        }

        private async void saveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(nazevTextEdit.Text))
            {
                ShowWarning("Vyplňte název firmy");
                return;
            }
            // The pattern matches only when the lookup holds an int ID. A null EditValue, which is
            // what Open leaves when no type name matched, stops the save with this warning.
            if (!(typFirmyLookUpEdit.EditValue is int typFirmyID))
            {
                ShowWarning("Vyberte typ firmy");
                return;
            }

            // This is null when no logo is set, and that null is sent as the logo.
            var logo = logoPictureEdit.EditValue as byte[];
            try
            {
                saveButton.Enabled = false;
                this.ShowLoading("Ukládání...");
                // Only the insert carries the current user's ID. The update identifies the company
                // by editedID instead.
                if (editedID == null)
                    await client.InsertFirmaAsync(new FirmaInsertDTO
                    {
                        Nazev = nazevTextEdit.Text, ICO = icoTextEdit.Text, CisloDatoveSchranky = datovaSchrankaTextEdit.Text, UliceACisloPopisne = uliceTextEdit.Text,
                        Obec = obecTextEdit.Text, PSC = pscTextEdit.Text, TypFirmyID = typFirmyID, Logo = logo, UserID = authState.User.ID,
                    });
                else
                    await client.UpdateFirmaAsync(editedID.Value, new FirmaUpdateDTO
                    {
                        Nazev = nazevTextEdit.Text, ICO = icoTextEdit.Text, CisloDatoveSchranky = datovaSchrankaTextEdit.Text, UliceACisloPopisne = uliceTextEdit.Text,
                        Obec = obecTextEdit.Text, PSC = pscTextEdit.Text, TypFirmyID = typFirmyID, Logo = logo,
                    });
            }
            finally
            {
                this.HideLoading();
                saveButton.Enabled = true;
            }

            // This line runs only if the insert or update did not throw. If it throws, the panel
            // keeps its values and stays enabled.
            ShowSuccess(editedID == null ? "Firma přidána do systému" : "Firma uložena");
            // editedID is not reset here, but the next Open overwrites it before the panel can be
            // used again.
            detailGroupControl.Enabled = false;
            await Reload();
        }
    }
}
