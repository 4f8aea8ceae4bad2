/*
 * Registers the signing stack in groups: certificate reading and validation, ČKAIT stamp data,
 * qualified certificate statements, hex and SHA-1 hash checks, and PDF signing. It then adds the
 * UI services for signing and record statistics, the main window, the login pieces and the ČKAIT
 * authorization lookup backend. Every registration here is a singleton, so all consumers share one
 * instance per service.
 */
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.GUI.Auth;
using IXNEDEX.Podepisovac.GUI.UIServices;
using IXNEDEX.Podepisovac.GUI.UIServices.Zaznamy;
using IXNEDEX.Selnotor.Client.Auth;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Selnotor.Certificates.API.Certificates;
using Selnotor.Certificates.API.Hashes;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services;
using Selnotor.Certificates.Qualified;
using Selnotor.Certificates.Qualified.API;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements;
using Selnotor.Certificates.Services.Certificates;
using Selnotor.Certificates.Services.Hashes;
using Selnotor.Certificates.UIServices.WinForms;
using Selnotor.Pdf.Signatures.API.Services;
using Selnotor.Pdf.Signatures.Services;
using ZaznamyStatisticsService = IXNEDEX.Helpers.ZaznamyStatisticsService;
using IxnedexPdfSigner = IXNEDEX.Podepisovac.GUI.UIServices.IxnedexPdfSigner;
using IXNEDEX.Podepisovac.Launcher;

namespace IXNEDEX.Podepisovac.Launcher;

public static class PodepisovacDISetup
{
    public static IServiceCollection AddPdfSigningServices(this IServiceCollection services, IConfiguration config)
    {
        // General Certificate services
        services.AddSingleton<ICertificateService, CertificateService>();
        services.AddSingleton<ICertificateValidationService, CertificateValidationService>();
        services.AddSingleton<ICertificateInfoService, CertificateInfoService>();

        // Autorizační razítko ČKAIT
        services.AddSingleton<IAutorizacniRazitkoCkaitCertInfoService, AutorizacniRazitkoCkaitCertInfoService>();
        services.AddSingleton<IOborAutorizaceCkaitValuesService, OborAutorizaceCkaitValuesService>();

        // Qualified certificate services
        services.AddSingleton<
            IQualifiedCertificateStatementsParser, QualifiedCertificateStatementsParser>();
        services.AddSingleton<IQualifiedCertificatesService, QualifiedCertificatesService>();

        // Hashes
        services.AddSingleton<IHexStringCleaner, HexStringCleaner>();
        services.AddSingleton<IHexStringValidator, HexStringValidator>();
        services.AddSingleton<ISha1CertificateHashValidator, Sha1CertificateHashValidator>();

        // PDF
        services.AddSingleton<IPdfSignatureService, PdfSignatureService>();

        // Routes IDateTimeProvider to the server-backed provider, so time requests go to the REST
        // API. RestApiClient, which AddRestApiClient registers, must therefore be resolvable.
        services.AddSingleton<IDateTimeProvider, IxnedexPhpDateTimeProvider>();

        return services;
    }

    /// <summary>
    /// Registruje UI služby pro podepisování PDF a statistiky záznamů
    /// </summary>
    public static IServiceCollection AddUIServices(this IServiceCollection services, IConfiguration config)
    {
        // Generic UI services
        services.AddSingleton<PdfSigner>();
        services.AddSingleton<CertificateFinder>();

        // IxnedexPdfSigner and ZaznamyStatisticsService are the using aliases at the top of the
        // file. They pin these types to IXNEDEX.Podepisovac.GUI.UIServices and IXNEDEX.Helpers.
        services.AddSingleton<IxnedexPdfSigner>();

        services.AddSingleton<ZaznamyStatisticsService>();
        services.AddSingleton<ZaznamyStatisticsToolTipUIService>();

        return services;
    }

    public static IServiceCollection AddUI(this IServiceCollection services, IConfiguration config)
    {
        // One MainWindow instance is created on first resolution and reused for every later
        // request.
        services.AddSingleton<MainWindow>();

        return services;
    }

    public static IServiceCollection AddAuthUI(this IServiceCollection services, IConfiguration config)
    {
        // UI auth
        services.AddSingleton<AuthState>();
        // AuthState is also registered in AddIxnedexSelnotorUIServices, which
        // ConfigurePodepisovacServices calls after this method. A single-service resolution
        // returns the last registration, so that instance is the one injected.
        services.AddSingleton<AuthorizationHelper>();

        services.AddSingleton<LoginUIService>();

        // The full OrliOko.Desktop namespace is spelled out because no using directive covers it.
        services.AddSingleton<OrliOko.Desktop.LoginWindow>();

        return services;
    }

    public static IServiceCollection AddKontrolaAutorizaceCkaitBackend(this IServiceCollection services,
        IConfiguration config)
    {
        // Backend pro čtení údajů autorizace ČKAIT
        services.AddSingleton<AutorizaceCKAITInfo.API.IAutorizaceCKAITInfoService,
            AutorizaceCKAITInfo.Services.AutorizaceCKAITInfoService>();
        // The DAO is registered by concrete class. Names are fully qualified because this file
        // imports no AutorizaceCKAITInfo namespace.
        services.AddSingleton<AutorizaceCKAITInfo.Data.AutorizaceCKAITInfoDAO>();

        return services;
    }
}
