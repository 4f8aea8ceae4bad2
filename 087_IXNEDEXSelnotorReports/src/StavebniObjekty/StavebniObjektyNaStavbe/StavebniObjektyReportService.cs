/*
 * Report service for the building objects of a construction, binding StavebniObjektyReport to
 * StavebniObjektyReportDTO through ReportServiceBase with no extra code.
 */
using IXNEDEX.Selnotor.Reports.API.Models.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Reports.API.StavebniObjekty.StavebniObjektyNaStavbe;
using Selnotor.Reports.DevExpress;

namespace IXNEDEX.Selnotor.Reports.StavebniObjekty.StavebniObjektyNaStavbe;

public class StavebniObjektyReportService : ReportServiceBase<StavebniObjektyReport, StavebniObjektyReportDTO>, IStavebniObjektyReportService
{
}
