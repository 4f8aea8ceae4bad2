/*
 * A DevExpress report built in code. It prints a header with the construction name, then a nested
 * detail report that repeats one row of series and name for each item of StavebniObjekty.
 */
using DevExpress.XtraReports.UI;
using IXNEDEX.Selnotor.Reports.API.Models.StavebniObjekty.StavebniObjektyNaStavbe;
using static IXNEDEX.Selnotor.Reports.ReportControls;

namespace IXNEDEX.Selnotor.Reports.StavebniObjekty.StavebniObjektyNaStavbe;

/// <summary>
/// Seznam stavebních objektů stavby (StavebniObjektyReportDTO): řada (kód a název) a název každého objektu.
/// </summary>
public class StavebniObjektyReport : XtraReport
{
    public StavebniObjektyReport()
    {
        var detail = new DetailBand();
        detail.Controls.AddRange(new XRControl[]
        {
            Label("Stavební objekty stavby"),
            Table(new[] { "Stavba:", "[NazevStavby]" })
        });
        var objektDetail = new DetailBand();
        objektDetail.Controls.Add(Table(new[] { "[Rada]", "[Nazev]" }));
        // DataMember binds this band to the StavebniObjekty collection, and nameof keeps it in
        // step if that property is renamed.
        var objekty = new DetailReportBand { DataMember = nameof(StavebniObjektyReportDTO.StavebniObjekty) };
        objekty.Bands.Add(objektDetail);
        Bands.AddRange(new Band[] { detail, objekty });
    }
}
