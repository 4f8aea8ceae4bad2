/*
 * Lists all persons returned by the REST API client in a read-only grid with an always visible
 * find panel. Data is fetched when the control loads and again on every Aktualizovat click, both
 * through Reload.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Users
{
    /// <summary>
    /// All persons in the system, users and workers.
    /// </summary>
    public partial class UsersUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;

        public UsersUC()
        {
            InitializeComponent();

            // The client is taken from the DI container once, at construction.
            client = DIHelpers.DIContainer.Get<RestApiClient>();
        }

        public List<UserGridModel> Items
        {
            get => grid.DataSource as List<UserGridModel>;
            set => grid.DataSource = value;
        }

        private async void UsersUC_Load(object sender, EventArgs e)
        {
            // In the designer the control is shown without fetching data.
            if (designMode) return;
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
                // The loading panel covers the grid until the request ends; finally removes it
                // even when the request throws. The exception then leaves Reload and Items keeps
                // its previous list.
                grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
                Items = (await client.GetAllUsersAsync()).MapAll(UserGridModelUIMapper.Map);
            }
            finally
            {
                grid.HideLoading();
            }
        }
    }
}
