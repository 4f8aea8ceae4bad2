/*
 * Registers the certificate-signature report service, the OpravneniPrinter and the StavebniObjekty
 * report service as singletons. Each is created once, on first request, and shared for the rest of
 * the application's life. The collection is returned so that registrations can be chained.
 */
using IXNEDEX.Selnotor.Reports.API.Certifikaty;
using IXNEDEX.Selnotor.Reports.API.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Reports.Certifikaty;
using IXNEDEX.Selnotor.Reports.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Utils;
using IXNEDEX.Selnotor.Utils.API;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace IXNEDEX.Podepisovac.Launcher;

public static class ClientSideReportsDISetup
{
    public static IServiceCollection AddClientSideReports(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<ICertifikatPodpisReportService, CertifikatPodpisReportService>();

        services.AddSingleton<IOpravneniPrinter, OpravneniPrinter>();

        services.AddSingleton<IStavebniObjektyReportService, StavebniObjektyReportService>();

        return services;
    }
}
