/*
 * Shows permission records in a DevExpress grid. Mode decides which columns and toolbar buttons
 * are visible and which REST client call Reload uses. Results are mapped to OpravneniGridModel and
 * assigned to Items as the grid's data source. Load, reload, a finished insert and a delete all
 * end in Reload. UserID must be set before Mode becomes Individual: SetSingleUserMode throws
 * without it, and Reload reads UserID.Value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models;
using LoadingPanel;
using Selnotor.Core.Mapping;
using Selnotor.Users.API.Models;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Models;
using WinForms.GridHelpers.Services;
using WinForms.GridHelpers.Utils;
using WinForms.ImageHelpers;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob;

public partial class OpravneniUC : XtraUserControlWithDesignModeFlag
{
	/// <summary>
	/// Resolved from the DI container in the constructor, so a container registration must exist
	/// before the control is built.
	/// </summary>
	private readonly RestApiClient client;
	private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

	public OpravneniUC()
	{
		InitializeComponent();
		this.client = DIHelpers.DIContainer.Get<RestApiClient>();
		gridViewStatisticsHelper = new GridViewStatisticsHelper(this.gridView);
		// The five flags turn on the five Czech status-bar counters that follow: total, selected,
		// filtered, found and groups.
		this.gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(this.statusBar, true, true, true, true, true, "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
		this.gridViewStatisticsHelper.ShowGroupSizes = true;
		this.gridViewStatisticsHelper.FireEvents();
		// Edit and edit-document are shown again only by SetUserMode; saveDocumentButton is hidden
		// by the constructor and no mode shows it again.
		this.editButton.SetVisible(false);
		this.saveDocumentButton.SetVisible(false);
		this.editDocumentButton.SetVisible(false);
	}

	public bool ShowToolbar
	{
		get => this.toolbar.Visible;
		set => this.toolbar.Visible = value;
	}

	public bool ShowGridGroupPanel
	{
		get => this.gridView.OptionsView.ShowGroupPanel;
		set => this.gridView.OptionsView.ShowGroupPanel = value;
	}

	/// <summary>
	/// Zobrazit panel pro vyhledávání v gridu vždy.
	/// </summary>
	public bool AlwaysShowFindPanel
	{
		get => this.gridView.OptionsFind.AlwaysVisible;
		set => this.gridView.OptionsFind.AlwaysVisible = value;
	}

	/// <summary>
	/// Položky k zobrazení.
	/// </summary>
	public List<OpravneniGridModel> Items
	{
		// Returns null whenever the data source is not a List<OpravneniGridModel>, for example
		// while it is still the designer's binding source before Load runs.
		get => grid.DataSource as List<OpravneniGridModel>;
		set => grid.DataSource = value;
	}


	/// <summary>
	/// Null when no row is selected, which the delete handler checks before using it.
	/// </summary>
	private OpravneniGridModel FirstSelected => gridView.GetFirstSelectedItem<OpravneniGridModel>();
	#region Modes and UserContext
	private UserControlMode _mode;
	public UserControlMode Mode
	{
		get
		{
			return _mode;
		}
		set
		{
			SetMode(value);
		}
	}
	/// <summary>
	/// A mode value with no matching case changes no UI, but it is still stored, and Reload then
	/// leaves the grid with an empty list.
	/// </summary>
	private void SetMode(UserControlMode mode)
	{
		switch (mode)
		{
			case UserControlMode.Admin:
				SetUserMode();
				break;
			case UserControlMode.Individual:
				SetSingleUserMode();
				break;
			case UserControlMode.Evidence:
				SetAllUsersMode();
				break;
		}
		// Stored only after the setup succeeds, so if SetSingleUserMode throws, Mode keeps its
		// previous value.
		_mode = mode;
	}

	/// <summary>
	/// Applied for UserControlMode.Admin. It hides the per-user columns because Reload's Admin call
	/// is not split by user.
	/// </summary>
	public void SetUserMode()
	{
		colUser.Visible = false;
		colEmail.Visible = false;
		colFirma.Visible = false;
		gridView.OptionsSelection.MultiSelect = false;
		addButton.SetVisible(true);
		editButton.SetVisible(true);
		deleteButton.SetVisible(true);
		editDocumentButton.SetVisible(true);
		statusBar.Visible = false;
	}

	private int? _userID;
	public int? UserID { get => _userID; set => _userID = value; }
	public void SetSingleUserMode()
	{
		// Precondition for Individual mode.
		if (!UserID.HasValue)
			throw new InvalidOperationException();

		colUser.Visible = false;
		colEmail.Visible = false;
		colFirma.Visible = false;
		gridView.OptionsSelection.MultiSelect = false;
		statusBar.Visible = false;
	}

	public void SetAllUsersMode()
	{
		colUser.Visible = true;
		colEmail.Visible = true;
		colFirma.Visible = true;
		// Multi-select is enabled only here, so the export-only-selected checkbox can pick more
		// than one row only in Evidence mode.
		gridView.OptionsSelection.MultiSelect = true;
		addButton.SetVisible(false);
		editButton.SetVisible(false);
		deleteButton.SetVisible(false);
		editDocumentButton.SetVisible(false);
		statusBar.Visible = true;
	}
	#endregion

	private async Task Reload()
	{
		this.grid.ShowLoading();
		try
		{
			List<Opravneni> opravneniRestApiModel = new List<Opravneni>();
			switch (this.Mode)
			{
				case UserControlMode.Admin:
					opravneniRestApiModel = await client.GetAllOpravneniAsync();
					break;
				case UserControlMode.Individual:
					opravneniRestApiModel = await client.GetAllOpravneniForUserAsync(this.UserID.Value);
					break;
				case UserControlMode.Evidence:
					opravneniRestApiModel = await client.GetAllOpravneniAllUsersAsync();
					break;
			}
			// Replaces the data source with a new list rather than updating the old one.
			Items = opravneniRestApiModel.MapAll(OpravneniGridModelUIMapper.Map);
		}
		finally
		{
			// Hides the loading panel even when the REST call throws; the exception still reaches
			// the async void caller.
			this.grid.HideLoading();
		}
	}


	private async void OpravneniUC_Load(object sender, EventArgs e)
	{
		// Keeps the designer from making REST calls.
		if (designMode)
			return;

		// Gives the grid an empty typed list first, so Items is not null while the first fetch is
		// awaited.
		Items = new List<OpravneniGridModel>();
		await Reload();
	}

	private async void reloadButton_ItemClickAsync(object sender, ItemClickEventArgs e)
	{
		await Reload();
	}

	private void addButton_ItemClick(object sender, ItemClickEventArgs e)
	{
		var win = new BasicContainerWindow() { TitleText = "Nové oprávnění/autorizace" };
		var uc = new OpravneniInsertUC();
		// Reloads the grid after the insert control reports a new record; the window is shown
		// without blocking this control.
		uc.Inserted += async (s, g) => { await Reload(); };
		win.Content = uc;
		win.Show();
	}

	private void editButton_ItemClick(object sender, ItemClickEventArgs e)
	{
		XtraUserControlWithDesignModeFlag.ShowInfo("Úpravu oprávnění proveďte odstraněním tohoto oprávnění a opětovným přidáním se změněnými informacemi.");
	}

	private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
	{
		var model = FirstSelected;
		if (model == null)
		{
			XtraMessageBox.Show("Vyberte oprávnění");
			return;
		}

		if (XtraMessageBox.Show($"Opravdu smazat {model.Typ.Nazev} č. {model.Cislo}?", "Upozornění", MessageBoxButtons.YesNo) != DialogResult.Yes)
			return;

		// If the delete throws, Reload is skipped and the grid keeps the deleted row.
		await this.client.DeleteOpravneniAsync(model.ID);
		await Reload();
	}
	private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e)
	{
		var filePath = this.grid.ExportToExcel("export.xlsx", true, true);
		gridView.OptionsPrint.PrintDetails = true;

		FileUtils.OpenInExcel(filePath);
	}

	private void exportToExcelOnlySelectedRowsCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
	{
		// Mirrors the checkbox into the grid's print option, which governs which rows the grid
		// prints.
		gridView.OptionsPrint.PrintSelectedRowsOnly = this.exportToExcelOnlySelectedRowsCheckBox.Checked;
	}

	private void saveDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	private void editDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
	{
	}
}
