/*
 * Turns one data object into PDF bytes: GetReportPDF gets a report from the overridable factory,
 * binds the object, builds the document, then exports it through ExportToPDF.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Selnotor.Reports.API;

namespace Selnotor.Reports.DevExpress;

public abstract class ReportServiceBase<TReport, TReportDTO> : IReportService<TReportDTO>
    where TReport : XtraReport, new()
    where TReportDTO : class
{
    public async Task<byte[]> ExportToPDF(XtraReport report, CancellationToken cancellationToken = default)
    {
        using (MemoryStream ms = new())
        {
            await report.ExportToPdfAsync(ms, (PdfExportOptions)null, cancellationToken);
            return ms.ToArray();
        }
    }

    public async Task<byte[]> GetReportPDF(TReportDTO data, CancellationToken cancellationToken = default)
    {
        TReport report = CreateReport();
        // A one-item list makes the single object the report's only data row.
        report.DataSource = new List<TReportDTO> { data };
        await report.CreateDocumentAsync(cancellationToken);
        return await ExportToPDF(report, cancellationToken);
    }

    /// <summary>
    /// Subclasses can override this to supply a configured report.
    /// </summary>
    protected virtual TReport CreateReport()
    {
        return new TReport();
    }
}
