using IXNEDEX.Selnotor.Reports.API.Models.StavebniObjekty.StavebniObjektyNaStavbe;
using Selnotor.Reports.API;

namespace IXNEDEX.Selnotor.Reports.API.StavebniObjekty.StavebniObjektyNaStavbe;

/// <summary>
/// PDF se seznamem stavebních objektů stavby.
/// </summary>
public interface IStavebniObjektyReportService : IReportService<StavebniObjektyReportDTO>
{
}
