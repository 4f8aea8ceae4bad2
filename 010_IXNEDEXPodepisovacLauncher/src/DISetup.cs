using IXNEDEX.Podepisovac.GUI.UIServices;
using IXNEDEX.Podepisovac.GUI.UIServices.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Zaznamy.UIServices;
using IXNEDEX.Podepisovac.Launcher.EmailExceptionReporter;
using IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;
using IXNEDEX.Podepisovac.Launcher.UrlHandling;
using IXNEDEX.Selnotor.GUI.Certifikaty.UIServices;
using IXNEDEX.Selnotor.Reports.API.Certifikaty;
using IXNEDEX.Selnotor.Reports.API.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Reports.Certifikaty;
using IXNEDEX.Selnotor.Reports.StavebniObjekty.StavebniObjektyNaStavbe;
using IXNEDEX.Selnotor.Utils;
using IXNEDEX.Selnotor.Utils.API;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace IXNEDEX.Podepisovac.Launcher;

/// <summary>
/// Registrace do DI containeru
/// </summary>
public static class DISetup
{
    /// <summary>
    /// Order matters: the REST client must be registered before the exception reporter, which
    /// depends on it, and global exception handling depends on the reporter.
    /// </summary>
    public static IServiceCollection ConfigurePodepisovacServices(this IServiceCollection services, IConfiguration config)
    {
        // Entry point: registrace REST API klienta a jeho TypedClient EmailExceptionReporter
        services.AddRestApiClient(config);
        
        //1. V této metodě se AddEmailExceptionReporter zaregistruje až potom, co se v konfigurační metodě AddRestApiClient musí zaregistrovat AuthState
        services.AddEmailExceptionReporter(config);
        
        // Navázáno na EmailExceptionReporter, proto až potom
        services.ConfigureGlobalExceptionHandling(config);
        
        // The remaining registrations have no order dependency shown here; each adds singletons
        // resolved lazily when the container is built.
        services.AddClientSideReports(config);
        
        services.AddIxnedexSelnotorHelpers(config);
        
        services.AddSingleton<PodepisovaniZaznamuUIService>();

        services.AddPdfSigningServices(config);

        services.AddUIServices(config);

        services.AddAuthUI(config);

        services.AddKontrolaAutorizaceCkaitBackend(config);

        services.AddIxnedexSelnotorGUI(config);

        services.AddIxnedexSelnotorUIServices(config);

        services.AddUI(config);
        
        // URL handling must be registered because Main resolves UrlHandlingService and the
        // registration service directly from the container.
        services.AddUrlHandling(config);
        
        services.AddOpravneniValidationServices(config);

        return services;
    }
}
