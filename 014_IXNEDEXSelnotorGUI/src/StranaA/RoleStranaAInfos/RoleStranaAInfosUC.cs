/*
 * Shows role information records in a read-only grid and lets the user edit two lists of allowed
 * types for the first selected row. Reload fetches all records through the REST client, maps them
 * to grid models and replaces the grid's data source; it runs on load, on the reload button and
 * after every successful save. Each edit action loads all available types, takes the row's
 * currently allowed types from its Original record, and opens them in an editor window. Saving
 * sends the assigned IDs for the row's ID, closes the window and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DIHelpers;
using LoadingPanel;
using WinForms.GridHelpers.Extensions;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;

public partial class RoleStranaAInfosUC : XtraUserControlWithDesignModeFlag
{
    private readonly RestApiClient client;
    private readonly AuthState authState;
    private readonly GlobalAuthorizationService globalAuthorizationService;

    public RoleStranaAInfosUC()
    {
        InitializeComponent();
        client = DIContainer.Get<RestApiClient>();
        globalAuthorizationService = DIContainer.Get<GlobalAuthorizationService>();
        authState = DIContainer.Get<AuthState>();
        gridView.ApplyCustomDataAnnotations();
    }

    public List<RoleStranaAInfoGridModel>? Items
    {
        // Returns null whenever the data source is not a List of grid models, such as the
        // designer's binding source before the first Reload.
        get => grid.DataSource as List<RoleStranaAInfoGridModel>;
        set => grid.DataSource = value;
    }

    /// <summary>
    /// Null when no row is selected; both edit methods then return without doing anything.
    /// </summary>
    public RoleStranaAInfoGridModel? FirstSelected => gridView.GetFirstSelectedItem<RoleStranaAInfoGridModel>();

    private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        await Reload();
    }


    private async void RolesUC_Load(object sender, EventArgs e)
    {
        // In the designer, the authorization check and data load are skipped.
        if (designMode) return;

        // Hides the FIDIC edit button unless the current user's global rights include the
        // role-editing right.
        editTypyFidicButton.SetVisible(globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.PodpisovaniRole_Editace));
        await Reload();
    }

    private async Task Reload()
    {
        try
        {
            // The overlay is removed in finally even if the fetch or mapping throws; the exception
            // itself is not caught here and reaches the async void caller.
            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var gridItems = (await client.GetAllRolesStranaAInfoAsync())
                .MapAll(RoleStranaAInfoGridModelMapper.Map);
            Items = gridItems;
        }
        finally
        {
            grid.HideLoading();
        }
    }

    private async void editTypyFidicButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        await EditItemTypyFidic(FirstSelected);
    }

    private async Task EditItemTypyFidic(RoleStranaAInfoGridModel? item)
    {
        if (item is null)
        {
            return;
        }

        try
        {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var allItems = (await client.GetAllTypyFidicAsync())
                .MapAll(TypFidicGridModelMapper.Map);
            // The assigned list comes from the record captured at the last Reload, not from a
            // fresh server call.
            var assignetTypyFidic = item.Original.PovoleneTypyFidic
                .MapAll(TypFidicGridModelMapper.Map);
            var uc = new RoleTypFidicEditUC
            {
                AssignedItems = assignetTypyFidic,
                AllItems = allItems,
            };

            // The outer finally removes this control's overlay once the window is shown, not when
            // the user saves.
            var window = BasicContainerWindow.Show(uc,
                titleText: $"Role {item.Nazev} - nastavení povolených typů FIDIC");
            // The handler captures item and window, so the save targets the row that was selected
            // when the editor opened.
            uc.SaveButtonClick += async (s, e) =>
            {
                try
                {
                    // Disabling the button prevents a second save from starting while the first
                    // request is still running.
                    uc.SaveButtonEnabled = false;

                    uc.ShowLoading("Ukládání...");

                    var assignedIDs = uc.AssignedItems.GetIDs();
                    await client.SetRoleTypyFidicAsync(item.ID, assignedIDs);

                    uc.HideLoading();
                    ShowSuccess($"Typy FIDIC pro roli {item.Nazev} nastaveny.");

                    // Close comes before Reload, so the refreshed grid shows the values just
                    // saved.
                    window.Close();
                    await Reload();
                }
                finally
                {
                    // If the request fails, the button is enabled again and the window stays open,
                    // so the user can retry.
                    uc.SaveButtonEnabled = true;
                    uc.HideLoading();
                }
            };
        }
        finally
        {
            this.HideLoading();
        }
    }

    private async void editTypyUcastnikuVystavbyButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        await EditItemTypyUcastniku(FirstSelected);
    }

    /// <summary>
    /// Same flow as EditItemTypyFidic, but for construction participant types and their own mapper
    /// and client calls.
    /// </summary>
    private async Task EditItemTypyUcastniku(RoleStranaAInfoGridModel? item)
    {
        if (item is null)
        {
            return;
        }

        try
        {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var allItems = (await client.GetAllTypyUcastnikuVystavbyAsync())
                .MapAll(TypUcastnikaVystavbyGridModelMapper.Map);
            var assignetTypyUcastniku = item.Original.PovoleneTypyUcastnikuVystavby
                .MapAll(TypUcastnikaVystavbyGridModelMapper.Map);
            var uc = new RoleTypyUcastnikuVystavbyEditUC
            {
                AssignedItems = assignetTypyUcastniku,
                AllItems = allItems,
            };

            var window = BasicContainerWindow.Show(uc,
                titleText: $"Role {item.Nazev} - nastavení povolených typů účastníků výstavby");
            uc.SaveButtonClick += async (s, e) =>
            {
                try
                {
                    uc.SaveButtonEnabled = false;

                    uc.ShowLoading("Ukládání...");

                    var assignedIDs = uc.AssignedItems.GetIDs();
                    await client.SetRoleTypyUcastnikuVystavbyAsync(item.ID, assignedIDs);

                    uc.HideLoading();
                    ShowSuccess($"Typy účastníků výstavby pro roli {item.Nazev} nastaveny.");

                    window.Close();
                    await Reload();
                }
                finally
                {
                    uc.SaveButtonEnabled = true;
                    uc.HideLoading();
                }
            };
        }
        finally
        {
            this.HideLoading();
        }
    }
}
