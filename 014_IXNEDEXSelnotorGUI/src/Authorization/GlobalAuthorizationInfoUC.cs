/*
 * Lists users with their global roles in a read-only grid and lets a user holding the right to
 * change permissions edit one user's global roles. Setting Mode picks a loader: all users from the
 * REST client, the current user's info from AuthState, or a single user by UserID. Reload runs
 * that loader, fetches every user, matches each authorization record to its user by ID and maps
 * each pair into a grid row. The edit button opens a modal editor with the selected row's roles
 * and all global roles; saving sends the chosen role IDs, closes the editor and reloads. Mode must
 * be set before the control loads, because Load calls Reload, which invokes LoadData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Authorization.Helpers;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Authorization.Mappers.Global;
using IXNEDEX.Selnotor.GUI.Authorization.Models;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Global;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using LoadingPanel;
using WinForms.Controls;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
	public partial class GlobalAuthorizationInfoUC : XtraUserControlWithDesignModeFlag
	{
		private readonly RestApiClient client;
		private readonly AuthState authState;
		private readonly GlobalAuthorizationService globalAuthorizationService;

		public GlobalAuthorizationInfoUC()
		{
			InitializeComponent();

			client = DIHelpers.DIContainer.Get<RestApiClient>();
			authState = DIHelpers.DIContainer.Get<AuthState>();
			globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
		}

		public bool ShowToolbar
		{
			get { return toolbar.Visible; }
			set { toolbar.Visible = value; }
		}

		public bool ShowGridGroupPanel
		{
			get
			{
				var gridView = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
				return gridView.OptionsView.ShowGroupPanel;
			}
			set
			{
				var gridView = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
				gridView.OptionsView.ShowGroupPanel = value;
			}
		}

		private UserControlMode _mode;
		public UserControlMode Mode
		{
			get { return _mode; }
			// The setter goes through ApplyMode, which stores _mode after the switch; a value
			// outside the three cases is stored but leaves the previous loader and column
			// visibility unchanged.
			set { ApplyMode(value); }
		}

		private void ApplyMode(UserControlMode mode)
		{
			switch (mode)
			{
				case UserControlMode.AllUsers:
					{
						ApplyAllUsersMode();
						break;
					}
				case UserControlMode.CurrentUser:
					{
						ApplyCurrentUserMode();
						break;
					}
				case UserControlMode.SingleUser:
					{
						ApplySingleUserMode();
						break;
					}
			}
			_mode = mode;
		}

		public int? UserID { get; set; }

		/// <summary>
		/// colAnyGlobalRoles is not touched here, so the roles column stays visible in every mode.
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
				var info_remote = await client.GetAuthorizationInfoAllUsersAsync();
				var info = info_remote.MapAll(AuthorizationInfoRestApiMapper.Map);
				return info;
			};
		}
		private void ApplyCurrentUserMode()
		{
			ShowUserDetailsGridColumns(false);
			// Reads the authorization info already held in AuthState, so no request is made for
			// it; it is wrapped in a one-item list to match the loader's signature.
			LoadData = () =>
			{
				var info = authState.AuthorizationInfo;
				var result = new List<AuthorizationInfo>()
				{
					info
				};
				return Task.FromResult(result);
			};
		}
		private void ApplySingleUserMode()
		{
			ShowUserDetailsGridColumns(false);
			// UserID is read when the loader runs, not when the mode is set, so it must be
			// assigned before Reload; a null UserID makes .Value throw.
			LoadData = async () =>
			{
				var info_remote = await client.GetAuthorizationInfoForUserAsync(UserID.Value);
				var info = AuthorizationInfoRestApiMapper.Map(info_remote);
				var result = new List<AuthorizationInfo>()
				{
					info
				};
				return result;
			};
		}

		private Func<Task<List<AuthorizationInfo>>> LoadData { get; set; }

		/// <summary>
		/// The getter returns null whenever DataSource is not this list type, e.g. the designer's
		/// binding source before the first Reload.
		/// </summary>
		public List<UserWithGlobalRolesGridModel> Items
		{
			get { return grid.DataSource as List<UserWithGlobalRolesGridModel>; }
			set { grid.DataSource = value; }
		}
		private UserWithGlobalRolesGridModel FirstSelected =>
			(grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).GetFirstSelectedItem<UserWithGlobalRolesGridModel>(false);

		private async void GlobalAuthorizationInfoUC_Load(object sender, EventArgs e)
		{
			if (designMode) return;

			// The edit button is shown only if the current user's global rights include
			// USERS_CHANGE_USER_PERMISSIONS.
			editButton.SetVisible(globalAuthorizationService.HasRight((authState.AuthorizationInfo as AuthorizationInfo).Global,
				GlobalUserRightEnum.USERS_CHANGE_USER_PERMISSIONS));

			await Reload();
		}

		private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			await Reload();
		}

		private async Task Reload()
		{
			grid.ShowLoading("Prosím, čekejte", "načítají se data ...", form: true);
			// Editing is disabled while rows load; the finally block re-enables it and hides the
			// loading panel even when a request throws.
			editButton.Enabled = false;
			try
			{
				var data = await LoadData();

				var users_remote = await client.GetAllUsersAsync();
				var users = users_remote.ToList();
				// ToDictionary throws on a duplicate user ID, and the lookup below throws if an
				// authorization record's UserID has no matching user, which aborts the whole
				// reload.
				var usersDict = users.ToDictionary(item => item.ID, item => item);

				var items = data.Select(item =>
				{
					var uc = UserWithGlobalRolesUIMapper.Map(item.Global, usersDict[item.UserID]);
					return uc;
				}).ToList();
				Items = items;
			}
			finally
			{
				grid.HideLoading();
				editButton.Enabled = true;
			}
		}

		private async void editButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			await EditItem(FirstSelected);
		}

		private async Task EditItem(UserWithGlobalRolesGridModel item)
		{
			// With no selected row, the button does nothing.
			if (item == null) return;
			try
			{
				this.ShowLoading("Prosím, čekejte", "načítají se data ...", form: true);
				var allRoles_remote = await client.GetAllGlobalRolesAsync();
				var allRoles = allRoles_remote.MapAll(GlobalRoleGridModelMapper.Map);
				var assignedRoles = item.GlobalRoles;

				var uc = new GlobalAuthorizationInfoEditUC();
				// The handler captures the row, so the IDs sent come from the row that was
				// selected when the editor opened.
				uc.SaveButtonClick += async (s, e) =>
				{
					try
					{
						uc.SaveButtonEnabled = false;
						uc.ShowLoading("Ukládání...");

						var userID = item.ID;
						var roleIDs = uc.AssignedItems.GetIDs();
						await client.SetUserGlobalRolesAsync(userID, roleIDs);

						uc.HideLoading();
						ShowSuccess($"Globální práva uživatele {item.FullName} nastavena.");
						// The editor's form is closed before the reload; the finally block below
						// still runs against uc afterwards.
						uc.ParentForm.Close();

						await Reload();
					}
					finally
					{
						uc.SaveButtonEnabled = true;
						uc.HideLoading();
					}
				};
				uc.AssignedItems = assignedRoles;
				uc.AllItems = allRoles;

				uc.Show($"{item.FullName} - nastavení globálních práv pro Podepisovač", modal: true);
			}
			finally
			{
				this.HideLoading();
			}
		}
	}
}
