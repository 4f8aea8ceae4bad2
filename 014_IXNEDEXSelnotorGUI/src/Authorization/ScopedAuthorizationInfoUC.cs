/*
 * Shows a user's per-scope role assignments in a read-only grid. Setting Mode chooses which
 * identity columns are visible and installs the LoadData delegate. The Load event and the reload
 * button both call Reload, which awaits that delegate behind a loading panel and replaces the
 * grid's data source with the result. Mode has to be set to a value other than None before the
 * control loads, or Reload throws. A status bar with grid statistics is wired up in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DIHelpers;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Authorization.Mappers.Scoped;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Services;
using WinForms.GridHelpers.Utils;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Authorization;

/// <summary>
/// UC pro náhled autorizačních informací uživatele
/// </summary>
public partial class ScopedAuthorizationInfoUC : XtraUserControlWithDesignModeFlag
{
    /// <summary>
    /// Rest API klient
    /// </summary>
    private readonly RestApiClient client;
    
    /// <summary>
    /// Stav přihlášení uživatele
    /// </summary>
    private readonly AuthState authState;
    
    /// <summary>
    /// Služba statistik <see cref="gridView"/>
    /// </summary>
    private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ScopedAuthorizationInfoUC()
    {
        InitializeComponent();
        
        client = DIContainer.Get<RestApiClient>();
        authState = DIContainer.Get<AuthState>();

        // The statistics helper needs gridView and statusBar, so it can only be created after
        // InitializeComponent has built them.
        gridViewStatisticsHelper = new GridViewStatisticsHelper(gridView);
        // The five boolean flags line up in order with the five status bar label texts that
        // follow.
        gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(statusBar, true, true, true, true, true, "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
        gridViewStatisticsHelper.ShowGroupSizes = true;
        gridViewStatisticsHelper.FireEvents();
    }

    /// <summary>
    /// Pokud je true, je zobrazen <see cref="toolbar"/>
    /// </summary>
    public bool ShowToolbar
    {
        get => toolbar.Visible;
        set => toolbar.Visible = value;
    }
    
    /// <summary>
    /// Pokud je true, je viditelné seskupovací záhlaví <see cref="gridView"/>
    /// </summary>
    public bool ShowGridGroupPanel
    {
        get => gridView.OptionsView.ShowGroupPanel;
        set => gridView.OptionsView.ShowGroupPanel = value;
    }

    /// <summary>
    /// Pokud je true, je vždy zobrazen FindPanel v <see cref="gridView"/>
    /// </summary>
    public bool AlwaysShowFindPanel
    {
        get => gridView.OptionsFind.AlwaysVisible;
        set => gridView.OptionsFind.AlwaysVisible = value;
    }
    
    /// <summary>
    /// Režim UI prvku
    /// </summary>
    public UserControlMode Mode
    {
        get => _mode;
        // Setting the mode does not reload anything. It only swaps column visibility and LoadData,
        // which the next Reload uses.
        set => ApplyMode(value);
    }
    
    private UserControlMode _mode;

    private void ApplyMode(UserControlMode mode)
    {
        // There is no default branch, so None or any unlisted value leaves LoadData and the
        // columns unchanged while _mode is still stored.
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
        }

        _mode = mode;
    }
    
    /// <summary>
    /// ID uživatele, jehož oprávnění jsou zobrazovány v případě <see cref="Mode"/> = <see cref="UserControlMode.SingleUser"/>  
    /// </summary>
    public int? UserID { get; set; }

    /// <summary>
    /// StavbaStr, Role and PocetRoli are never touched here, so they stay visible in every mode.
    /// </summary>
    private void ShowUserDetailsGridColumns(bool value)
    {
        colID.Visible = value;
        colFullNameStr.Visible = value;
        colEmail.Visible = value;
        colFirma.Visible = value;
        colTelefon.Visible = value;
    }
    
    private void ApplyAllUsersMode()
    {
        ShowUserDetailsGridColumns(true);

        LoadData = async () =>
        {
            // The three requests run one after another. Each authorization info maps to a sequence
            // of rows, and SelectMany flattens them. For example, two users with 3 and 1 scoped
            // roles give 4 rows.
            var authorizationInfoAllRolesOfAllUsers = await client.GetAuthorizationInfoAllUsersAsync();
            var authorizationInfos = authorizationInfoAllRolesOfAllUsers.MapAll(AuthorizationInfoRestApiMapper.Map);
            var users = await client.GetAllUsersAsync();
            // ToDictionary throws on a duplicate user ID. The lookup below throws
            // KeyNotFoundException if an authorization info names a UserID that is missing from
            // this list.
            var usersDictionary = users.ToDictionary(item => item.ID, item => item);
            var stavby = await client.GetAllStavbyAsync();
            
            return authorizationInfos
                .Select(authorizationInfo => UserWithRolesForScopeUIMapper.Map(authorizationInfo.Scoped, usersDictionary[authorizationInfo.UserID], stavby))
                .SelectMany(item => item)
                .ToList();
        };
    }

    private void ApplyCurrentUserMode()
    {
        ShowUserDetailsGridColumns(false);

        LoadData = async () =>
        {
            // Only the logged-in user's cached data is used. It is assumed to be populated, and
            // only the authorized stavby are fetched from the server.
            var authorizationInfos = new List<API.Models.Authorization.AuthorizationInfo> { authState.AuthorizationInfo! };
            var users = new List<API.Models.Users.User> { authState.User! };
            var usersDictionary = users.ToDictionary(item => item.ID, item => item);
            var stavby = await client.GetAuthorizedStavbyAsync();

            return authorizationInfos
                .Select(authorizationInfo => UserWithRolesForScopeUIMapper.Map(authorizationInfo.Scoped, usersDictionary[authorizationInfo.UserID], stavby))
                .SelectMany(item => item)
                .ToList();
        };
    }

    private void ApplySingleUserMode()
    {
        ShowUserDetailsGridColumns(false);

        LoadData = async () =>
        {
            return new List<UserWithRolesForScopeGridModel>();
        };
    }

    /// <summary>
    /// LoadData stays null until Mode is set. Reload relies on the _mode check rather than testing
    /// the delegate.
    /// </summary>
    private Func<Task<List<UserWithRolesForScopeGridModel>>> LoadData
    {
        get;
        set;
    }

    /// <summary>
    /// Seznam položek
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private List<UserWithRolesForScopeGridModel> Items
    {
        // The setter replaces the designer's BindingSource with a plain list. Until that happens,
        // the as-cast in the getter yields null.
        get => (grid.DataSource as List<UserWithRolesForScopeGridModel>)!;
        set => grid.DataSource = value;
    }

    private UserWithRolesForScopeGridModel FirstSelected => gridView.GetFirstSelectedItem<UserWithRolesForScopeGridModel>();
    
    private async void ScopedAuthorizationInfoUC_Load(object sender, EventArgs e)
    {
        // The grid is bound to an empty list first, so it shows no stale or design-time rows while
        // the first load runs.
        Items = new List<UserWithRolesForScopeGridModel>();
        await Reload();
    }

    private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        await Reload();
    }

    private async Task Reload()
    {
        // In the designer, no DI lookup or API call should run, so loading stops here.
        if(designMode)
        {
            return;
        }

        if (_mode == UserControlMode.None)
        {
            throw new InvalidOperationException();
        }
        
        // Both reload entry points are async void handlers. An exception from LoadData therefore
        // escapes to the UI thread after the finally block has hidden the loading panel.
        grid.ShowLoading(@"Prosím, čekejte", @"načítají se data ...");
        try
        {
            Items = await LoadData();
        }
        finally
        {
            grid.HideLoading();
        }
    }
    
    private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The grid's current view is exported to a workbook named export.xlsx, and the value
        // returned by the export is passed to OpenInExcel.
        FileUtils.OpenInExcel(GridControlUtils.ExportToExcel(grid, "export.xlsx"));
    }
}
