/*
 * Lists every ČKAIT authorisation field with the SO series allowed for signing records and lets
 * users with the matching global right change them. Load shows or hides "Upravit" according to
 * that right, then Reload fetches the fields through the REST client and rebinds the read-only
 * grid; "Aktualizovat" runs the same Reload. "Upravit" opens a drag-and-drop picker that starts
 * from the selected field's series, with all series loaded from the server as the choice. Its save
 * handler sends the chosen IDs, closes the picker window and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Mappers;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.Controls.DragAndDrop;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT
{
    /// <summary>
    /// ČKAIT authorisation fields with the SO series on whose diaries their holder may sign records;
    /// "Upravit" sets the series of the selected field.
    /// </summary>
    public partial class PovoleneRadySOProOborAutorizaceCKAITUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        private readonly AuthState authState;
        private readonly GlobalAuthorizationService globalAuthorizationService;

        public PovoleneRadySOProOborAutorizaceCKAITUC()
        {
            // Services are resolved here even in design mode; only the Load handler checks
            // designMode.
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
            authState = DIHelpers.DIContainer.Get<AuthState>();
            globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
        }

        public List<OborOpravneniWithRadaSOGridModel> Items
        {
            // Returns null if the grid is bound to anything other than this list type.
            get => grid.DataSource as List<OborOpravneniWithRadaSOGridModel>;
            set => grid.DataSource = value;
        }

        /// <summary>
        /// Null when no row is selected, in which case editing does nothing.
        /// </summary>
        private OborOpravneniWithRadaSOGridModel FirstSelected => gridView.GetFirstSelectedItem<OborOpravneniWithRadaSOGridModel>();

        private async void PovoleneRadySOProOborAutorizaceCKAITUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;

            // Without the right the edit button is hidden rather than disabled.
            editButton.SetVisible(globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global,
                GlobalUserRightEnum.Povolene_Rady_SO_Pro_Podpis_Zaznamu_Pro_Obory_Autorizace_CKAIT_UPDATE));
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
                // The overlay covers only the grid, and finally removes it even if the request
                // throws.
                grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
                Items = (await client.GetAllOboryAutorizaceCkaitWithRadySOAsync()).MapAll(OborOpravneniWithRadaSOGridModelMapper.Map);
            }
            finally
            {
                grid.HideLoading();
            }
        }

        private async void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = FirstSelected;
            if (item == null) return;

            try
            {
                // The loading overlay stays up while all series are fetched; finally removes it
                // whether or not the picker opens.
                this.ShowLoading("Prosím, čekejte", "načítají se data ...");
                var uc = new DragAndDropGridUC<RadaSOGridModel>
                {
                    AssignedItems = item.PovoleneRadySO,
                    AllItems = (await client.GetAllRadySOAsync()).MapAll(RadaSOGridModelMapper.Map),
                };
                // Runs on each save click: the button is disabled during the request and
                // re-enabled in finally. If the request throws, the picker stays open with its
                // current assignment.
                uc.SaveButtonClick += async (s, args) =>
                {
                    try
                    {
                        uc.SaveButtonEnabled = false;
                        uc.ShowLoading("Ukládání...");
                        // Only the IDs of the assigned series are sent, keyed by the field's ID.
                        await client.SetOborAutorizaceCkaitPovoleneRadySOAsync(item.ID, uc.AssignedItems.GetIDs());
                        uc.HideLoading();
                        ShowSuccess($"Povolené řady SO pro obor {item.Kod} {item.Nazev} nastaveny.");
                        // The picker is closed before the reload so the grid shows the stored
                        // state.
                        uc.ParentForm.Close();
                        await Reload();
                    }
                    finally
                    {
                        uc.SaveButtonEnabled = true;
                        uc.HideLoading();
                    }
                };
                BasicContainerWindow.Show(uc, $"Obor autorizace ČKAIT {item.Kod} {item.Nazev} - povolené řady SO pro podpis záznamů");
            }
            finally
            {
                this.HideLoading();
            }
        }
    }
}
