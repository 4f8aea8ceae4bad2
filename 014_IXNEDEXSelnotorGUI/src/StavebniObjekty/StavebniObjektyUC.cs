/*
 * Shows every building object of the constructions the REST client returns as authorized,
 * flattened into one grid, and prints the objects of one construction as a PDF. Reload fetches the
 * constructions, turns each of their objects into a grid row that keeps its construction, and
 * replaces the grid's data source; both the load event and the reload button call it. Printing
 * reads only the rows already in Items, so it reflects the last reload rather than fresh server
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.GUI.StavebniObjekty.Mappers;
using IXNEDEX.Selnotor.GUI.StavebniObjekty.Models;
using IXNEDEX.Selnotor.Reports.API.Models.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Reports.API.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StavebniObjekty;

/// <summary>
/// Přehled všech stavebních objektů (SO) staveb, ke kterým má uživatel přístup, a tisk SO jedné stavby.
/// </summary>
public partial class StavebniObjektyUC : XtraUserControlWithDesignModeFlag
{
    private readonly RestApiClient client;
    private readonly IStavebniObjektyReportService reportService;

    public StavebniObjektyUC()
    {
        InitializeComponent();
        client = DIHelpers.DIContainer.Get<RestApiClient>();
        reportService = DIHelpers.DIContainer.Get<IStavebniObjektyReportService>();
    }

    /// <summary>
    /// Reads back whatever list was assigned to the grid; the cast yields null if the data source
    /// is anything else, for example before the first load.
    /// </summary>
    public List<StavebniObjektGridModel> Items
    {
        get => grid.DataSource as List<StavebniObjektGridModel>;
        set => grid.DataSource = value;
    }

    private async void StavebniObjektyUC_Load(object sender, EventArgs e)
    {
        // Skipped in design mode so the designer never calls the REST client.
        if (designMode) return;
        await Reload();
    }

    private async Task Reload()
    {
        this.ShowLoading("Načítání staveb a stavebních objektů...");
        try
        {
            var stavby = await client.GetAuthorizedStavbyAsync();
            // Each object is rebuilt as a StavebniObjekt with its parent Stavba set, so a
            // construction with 3 objects gives 3 rows sharing that Stavba, and a construction
            // with no objects gives no rows.
            Items = stavby.SelectMany(st => st.StavebniObjekty.Select(so => StavebniObjektGridModelUIMapper.Map(new StavebniObjekt
            {
                ID = so.ID, Nazev = so.Nazev, Rada = so.Rada, TypFidic = so.TypFidic, DenikUzamcen = so.DenikUzamcen, Stavba = st,
            }))).ToList();
        }
        finally
        {
            // Runs even if the request throws, so the loading panel is always removed.
            this.HideLoading();
        }
    }

    private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        await Reload();
    }

    // Prints all listed SOs of the construction the selected SO belongs to.
    private async void printButton_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only the first selected row is used, and only to identify its construction.
        var selected = gridView.GetFirstSelectedItem<StavebniObjektGridModel>();
        if (selected == null)
        {
            ShowInfo("Vyberte stavební objekt stavby, jejíž stavební objekty se mají vytisknout.");
            return;
        }

        // Rows are matched by construction ID, not by object reference, so every listed row of
        // that construction goes into the report.
        var data = new StavebniObjektyReportDTO
        {
            NazevStavby = selected.Stavba.Nazev,
            StavebniObjekty = Items.Where(i => i.Stavba.ID == selected.Stavba.ID).Select(i => (StavebniObjektSimple)i.Original).ToList(),
        };
        this.ShowLoading("Tisk stavebních objektů stavby...");
        try
        {
            // The report service's PDF output is saved under a file name built from the
            // construction name and then opened.
            FileUtils.SaveToTempPathAndOpen($"Stavební objekty stavby {selected.Stavba.Nazev}.pdf", await reportService.GetReportPDF(data));
        }
        finally
        {
            this.HideLoading();
        }
    }
}
