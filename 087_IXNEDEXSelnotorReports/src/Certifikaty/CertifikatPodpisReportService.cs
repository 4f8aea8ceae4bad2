/*
 * Report service that ties CertifikatPodpisReport to its model through ReportServiceBase and adds
 * no members of its own.
 */
using IXNEDEX.Selnotor.Reports.API.Certifikaty;
using IXNEDEX.Selnotor.Reports.API.Models.Certifikaty;
using Selnotor.Reports.DevExpress;

namespace IXNEDEX.Selnotor.Reports.Certifikaty;

public class CertifikatPodpisReportService : ReportServiceBase<CertifikatPodpisReport, CertifikatPodpisReportModel>, ICertifikatPodpisReportService
{
}
