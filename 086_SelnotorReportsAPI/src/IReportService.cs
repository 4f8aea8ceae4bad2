namespace Selnotor.Reports.API;

/// <summary>
/// Renders a report of the given data to PDF.
/// </summary>
public interface IReportService<TReportDTO>
{
    Task<byte[]> GetReportPDF(TReportDTO data, CancellationToken cancellationToken = default);
}
