/*
 * Lists global roles in a grid and lets a user who may update roles change which rights a role
 * holds. The REST client, login state and rights checker come from the DI container. The grid
 * reloads on load and on "Aktualizovat". "Upravit" opens GlobalRoleEditUC in its own window, and
 * that window's save handler sends the update and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Global.In;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Authorization.Mappers.Global;
using IXNEDEX.Selnotor.GUI.Authorization.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
	/// <summary>
	/// Global roles with their rights; "Upravit" sets the rights of the selected role.
	/// </summary>
	public partial class GlobalRolesUC : XtraUserControlWithDesignModeFlag
	{
		private readonly RestApiClient client;
		private readonly AuthState authState;
		private readonly GlobalAuthorizationService globalAuthorizationService;

		public GlobalRolesUC()
		{
			InitializeComponent();

			client = DIHelpers.DIContainer.Get<RestApiClient>();
			authState = DIHelpers.DIContainer.Get<AuthState>();
			globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
		}

		public List<GlobalRoleGridModel> Items
		{
			// Returns null when the grid holds no data or data of another type, so callers must
			// check.
			get => grid.DataSource as List<GlobalRoleGridModel>;
			set => grid.DataSource = value;
		}

		private GlobalRoleGridModel FirstSelected => gridView.GetFirstSelectedItem<GlobalRoleGridModel>();

		private async void GlobalRolesUC_Load(object sender, EventArgs e)
		{
			if (designMode) return;

			// The edit button is shown only when the logged-in user's global rights include
			// Global_Roles_UPDATE; the reload runs either way.
			editButton.SetVisible(globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.Global_Roles_UPDATE));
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
				// The finally hides the loading panel even when the request or mapping throws, and
				// the grid then keeps its previous rows.
				grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
				Items = (await client.GetAllGlobalRolesAsync()).MapAll(GlobalRoleGridModelMapper.Map);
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
				this.ShowLoading("Prosím, čekejte", "načítají se data ...");
				// The editor starts with the role's current rights as assigned and with every
				// existing right, fetched fresh, as the choices.
				var uc = new GlobalRoleEditUC
				{
					AssignedItems = item.GlobalUserRights,
					AllItems = (await client.GetAllGlobalUserRightsAsync()).MapAll(GlobalUserRightGridModelMapper.Map),
				};
				// The role keeps its name; only its rights are sent.
				uc.SaveButtonClick += async (s, args) =>
				{
					try
					{
						uc.SaveButtonEnabled = false;
						uc.ShowLoading("Ukládání...");
						// Assigned rights are turned into their numeric IDs and cast back to
						// GlobalUserRightEnum, so the enum values must match the IDs the grid
						// models carry.
						await client.UpdateGlobalRoleAsync(item.ID, new GlobalRoleUpdateDTO
						{
							Nazev = item.Nazev,
							UserRights = uc.AssignedItems.GetIDs().Select(id => (GlobalUserRightEnum)id).ToList(),
						});
						uc.HideLoading();
						ShowSuccess($"Práva globální role {item.Nazev} nastavena.");
						// The window closes before the reload, and the finally re-enables the save
						// button only after the reload finishes or fails.
						uc.ParentForm.Close();
						await Reload();
					}
					finally
					{
						uc.SaveButtonEnabled = true;
						uc.HideLoading();
					}
				};
				BasicContainerWindow.Show(uc, $"Globální role {item.Nazev} - nastavení práv");
			}
			finally
			{
				this.HideLoading();
			}
		}
	}
}
