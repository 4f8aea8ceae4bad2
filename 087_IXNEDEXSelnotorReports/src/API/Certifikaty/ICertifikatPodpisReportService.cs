using IXNEDEX.Selnotor.Reports.API.Models.Certifikaty;
using Selnotor.Reports.API;

namespace IXNEDEX.Selnotor.Reports.API.Certifikaty;

/// <summary>
/// PDF stránka s informacemi o certifikátu a obrázkem podpisu.
/// </summary>
public interface ICertifikatPodpisReportService : IReportService<CertifikatPodpisReportModel>
{
}
