/*
 * Lists records of signed entries in a grid, fetched through a REST client taken from the DI
 * container. On load the control sets an empty list and calls Reload, which chooses one of two
 * client calls depending on UserID. It then sorts the results by descending ID and maps them into
 * grid row models. Setting UserID switches the control between a full view and a trimmed per-user
 * view. The toolbar refreshes the data, exports the grid to Excel and opens the selected record in
 * the web application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Podpisy.Out;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Services;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Utils;
using WinForms.Utils;
using DIHelpers;

namespace IXNEDEX.Selnotor.GUI.Podpisy;

public partial class ZaznamyPodepsaniZaznamuUC : XtraUserControlWithDesignModeFlag
{
    /// <summary>
    /// Resolved once in the constructor and shared by every Reload call.
    /// </summary>
    private readonly RestApiClient client;
    private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

    public ZaznamyPodepsaniZaznamuUC()
    {
        InitializeComponent();

        client = DIContainer.Get<RestApiClient>();
        gridViewStatisticsHelper = new GridViewStatisticsHelper(gridView);

        // Adds status bar labels with Czech captions for total, selected, filtered, found and
        // group counts, and group sizes are shown as well.
        gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(statusBar, true, true, true, true, true, "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
        gridViewStatisticsHelper.ShowGroupSizes = true;
        gridViewStatisticsHelper.FireEvents();
    }

    public bool ShowToolbar
    {
        get => toolbar.Visible;
        set => toolbar.Visible = value;
    }

    public bool ShowStatusBar
    {
        get => statusBar.Visible;
        set => statusBar.Visible = value;
    }

    public bool ShowGridGroupPanel
    {
        get => gridView.OptionsView.ShowGroupPanel;
        set => gridView.OptionsView.ShowGroupPanel = value;
    }

    public bool AlwaysShowFindPanel
    {
        get => gridView.OptionsFind.AlwaysVisible;
        set => gridView.OptionsFind.AlwaysVisible = value;
    }

    private int? _userID;

    public int? UserID
    {
        get => _userID;
        set
        {
            // A non-null value gives a trimmed view: toolbar, status bar, group and find panels,
            // the user, email, company and authorization-violation columns are hidden, and the
            // "only unauthorized" filter is unchecked. Null restores all of these and checks the
            // filter. The setter does not fetch data, so the caller must call Reload afterwards.
            ShowGridGroupPanel = !value.HasValue;
            ShowToolbar = !value.HasValue;
            ShowStatusBar = !value.HasValue;
            zobrazitPouzeNeopravneneCheckBox.SetVisible(!value.HasValue);
            AlwaysShowFindPanel = !value.HasValue;
            PoruseniOboruAutorizaceColumnVisible = !value.HasValue;
            ZobrazitPouzeNeopravneneCheckBoxVisible = !value.HasValue;
            ZobrazitPouzeNeopravnene = !value.HasValue;
            UserColumnVisible = !value.HasValue;
            EmailColumnVisible = !value.HasValue;
            FirmaColumnVisible = !value.HasValue;

            _userID = value;
        }
    }

    public bool ZobrazitPouzeNeopravnene
    {
        get => zobrazitPouzeNeopravneneCheckBox.Checked;
        set => zobrazitPouzeNeopravneneCheckBox.Checked = value;
    }

    public bool ZobrazitPouzeNeopravneneCheckBoxVisible
    {
        get => zobrazitPouzeNeopravneneCheckBox.IsVisible();
        set => zobrazitPouzeNeopravneneCheckBox.SetVisible(value);
    }

    public bool PoruseniOboruAutorizaceColumnVisible
    {
        get => colPoruseniOboruAutorizaceCkait.Visible;
        set
        {
            colPoruseniOboruAutorizaceCkait.Visible = value;
            // Showing and hiding are tied together, so a hidden column cannot be brought back
            // through column customization.
            colPoruseniOboruAutorizaceCkait.OptionsColumn.AllowShowHide = value;
        }
    }

    public bool UserColumnVisible
    {
        get => colUserName.Visible;
        set => colUserName.Visible = value;
    }

    public bool EmailColumnVisible
    {
        get => colEmail.Visible;
        set => colEmail.Visible = value;
    }

    public bool FirmaColumnVisible
    {
        get => colFirma.Visible;
        set => colFirma.Visible = value;
    }

    public List<ZaznamPodepsaniZaznamuGridUIModel> Items
    {
        // Returns null while DataSource is still the designer's BindingSource, which is the case
        // until Load replaces it with a list.
        get => grid.DataSource as List<ZaznamPodepsaniZaznamuGridUIModel>;
        set => grid.DataSource = value;
    }

    private ZaznamPodepsaniZaznamuGridUIModel FirstSelected => gridView.GetFirstSelectedItem<ZaznamPodepsaniZaznamuGridUIModel>(false);

    private async void ZaznamyPodepsaniZaznamuUC_Load(object sender, EventArgs e)
    {
        // Skips the API call when the control is hosted by the designer.
        if (designMode) return;
        Items = new List<ZaznamPodepsaniZaznamuGridUIModel>();
        await Reload();
    }

    public async Task Reload()
    {
        // The loading overlay is hidden in the finally block, so it is removed even when the
        // client call throws. The exception still reaches the async void caller.
        grid.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
        try
        {
            List<ZaznamPodepsaniZaznamu> data = new List<ZaznamPodepsaniZaznamu>();
            // Without a UserID, all records are fetched, filtered by the checkbox. An empty result
            // shows a message only when that filter is on. With a UserID, the current-user
            // endpoint is used, and the ID value itself is not passed to it.
            if (UserID == null)
            {
                data = await client.GetZaznamyPodepsaniZaznamuAsync
                (
                    null,
                    null,
                    null,
                    null,
                    ZobrazitPouzeNeopravnene
                );
                if (data.Count == 0 && ZobrazitPouzeNeopravnene)
                {
                    ShowInfo("Žádné neoprávněné podpisy");
                }
            }
            else
            {
                data = await client.GetCurentUserZaznamyPodepsaniZaznamuAsync
                (
                    null,
                    null,
                    null,
                    ZobrazitPouzeNeopravnene
                );
            }

            // Newest first. For example, IDs 3, 7, 5 become 7, 5, 3.
            data = data.OrderByDescending(item => item.ID).ToList();

            Items = data.MapAll<ZaznamPodepsaniZaznamu, ZaznamPodepsaniZaznamuGridUIModel>
                (
                    ZaznamPodepsaniZaznamuGridUIModelMapper.Map
                );
        }
        finally
        {
            grid.HideLoading();
        }
    }

    private async void reloadButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        await Reload();
    }

    private void exportToExcelButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // The exported rows depend on PrintSelectedRowsOnly, which the checkbox handler below
        // keeps in sync with the checkbox.
        string path = GridControlUtils.ExportToExcel(grid, "export.xlsx", true, true, false);
        FileUtils.OpenInExcel(path);
    }

    private void exportToExcelOnlySelectedRowsCheckBox_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        gridView.OptionsPrint.PrintSelectedRowsOnly = exportToExcelOnlySelectedRowsCheckBox.Checked;
    }

    private void openInWebAppButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        var rows = FirstSelected;
        // Without a selected row the user is told to pick one, and nothing is opened.
        if (rows == null)
        {
            ShowInfo("Vyberte záznam");
            return;
        }

        // The link parameters are read through StavebniObjekt.Stavba, so both must be populated on
        // the selected model.
        var stavbaId = rows.StavebniObjekt.Stavba.ID;
        var stavebniObjektId = rows.StavebniObjekt.ID;
        var zaznamId = rows.ZaznamID;
        var url = $"https://denik.example/stavebni-denik/?stavba_id={stavbaId}&stavebni_objekt_id={stavebniObjektId}&filtr[id]={zaznamId}";

        FileUtils.Open(url);
    }

    private void pouzeNeopravneneCheckBox_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }
}
