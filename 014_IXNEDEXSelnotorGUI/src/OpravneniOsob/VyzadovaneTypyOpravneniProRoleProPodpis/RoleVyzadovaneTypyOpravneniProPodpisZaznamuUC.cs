/*
 * Lists roles with the permission types required to sign records and lets users with the matching
 * global right change them for one role. Load shows or hides "Upravit" according to that right,
 * then Reload rebinds the read-only grid from the REST client; "Aktualizovat" reuses it. "Upravit"
 * opens a drag-and-drop picker that starts from the role's current types, with all permission
 * types as the choice. On save it rebuilds API objects from the picked rows and sends a request
 * covering only that role, then closes the picker and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Mappers;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.RoleTypOpravneni;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.Controls.DragAndDrop;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis;

/// <summary>
/// Roles with the permission types their holder needs to sign a record; "Upravit" sets them for the selected role.
/// </summary>
public partial class RoleVyzadovaneTypyOpravneniProPodpisZaznamuUC : XtraUserControlWithDesignModeFlag
{
    private readonly RestApiClient client;
    private readonly AuthState authState;
    private readonly GlobalAuthorizationService globalAuthorizationService;

    public RoleVyzadovaneTypyOpravneniProPodpisZaznamuUC()
    {
        InitializeComponent();

        // Services are resolved even in design mode; only the Load handler checks designMode.
        client = DIHelpers.DIContainer.Get<RestApiClient>();
        authState = DIHelpers.DIContainer.Get<AuthState>();
        globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
    }

    public List<PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel> Items
    {
        // Null if the grid is bound to anything other than this list type.
        get => grid.DataSource as List<PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel>;
        set => grid.DataSource = value;
    }

    /// <summary>
    /// Null when no row is selected, and then editing returns at once.
    /// </summary>
    private PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel FirstSelected => gridView.GetFirstSelectedItem<PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel>();

    private async void RoleVyzadovaneTypyOpravneniProPodpisZaznamuUC_Load(object sender, EventArgs e)
    {
        if (designMode) return;

        // Without the right the edit button is hidden rather than disabled.
        editButton.SetVisible(globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.Role_Povinne_Typy_Opravneni_UPDATE));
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
            // The overlay is removed in finally even if loading fails.
            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            Items = (await client.GetAllRoleSimpleSTypyOpravneniAsync()).MapAll(PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModelMapper.Map);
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
            // Covers the fetch of all permission types; finally removes it whether or not the
            // picker opens.
            this.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var uc = new DragAndDropGridUC<TypOpravneniSimpleGridModel>
            {
                AssignedItems = item.TypyOpravneni,
                AllItems = (await client.GetTypyOpravneniAsync()).MapAll(TypOpravneniSimpleGridModelMapper.Map),
            };
            // Each save click disables the button during the request and re-enables it in finally.
            // A failed request leaves the picker open.
            uc.SaveButtonClick += async (s, args) =>
            {
                try
                {
                    uc.SaveButtonEnabled = false;
                    uc.ShowLoading("Ukládání...");
                    // Grid rows are turned back into API TypOpravneniSimple objects, copying ID,
                    // name, abbreviation and description.
                    var typy = uc.AssignedItems.Select(t => new TypOpravneniSimple { ID = t.ID, Nazev = t.Nazev, Zkratka = t.Zkratka, Popis = t.Popis }).ToList();
                    // The role is sent with only its ID and name.
                    var role = new Role { ID = item.ID, Nazev = item.Nazev };
                    // The dictionary has one key, so the mapped request carries only the edited
                    // role and its types.
                    await client.SetRoleOpravneniPodepsatZaznamAsync(new RoleOpravneniPodepsatZaznamRestApiMapper().Map(new() { [role] = typy }));
                    uc.HideLoading();
                    ShowSuccess($"Vyžadované typy oprávnění pro roli {item.Nazev} nastaveny.");
                    // Closing before the reload lets the grid show the stored types once the
                    // picker is gone.
                    uc.ParentForm.Close();
                    await Reload();
                }
                finally
                {
                    uc.SaveButtonEnabled = true;
                    uc.HideLoading();
                }
            };
            BasicContainerWindow.Show(uc, $"Role {item.Nazev} - vyžadované typy oprávnění pro podpis záznamů");
        }
        finally
        {
            this.HideLoading();
        }
    }
}
