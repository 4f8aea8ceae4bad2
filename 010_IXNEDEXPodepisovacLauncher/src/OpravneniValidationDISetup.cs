/*
 * Registers the AZI authorization service and the KOO and PREV permission services as singletons.
 * Each service sits behind its interface and is paired with its DAO.
 */
using AutorizaceAZIInfo.API;
using AutorizaceAZIInfo.Services;
using DIHelpers;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using OpravneniBriteNia.API;
using OpravneniBriteNia.Services;
using UrlParsing;

namespace IXNEDEX.Podepisovac.Launcher;

public static class OpravneniValidationDISetup
{
    public static IServiceCollection AddOpravneniValidationServices(this IServiceCollection services,
        IConfiguration config)
    {
        // Autorizace AZI
        services.AddSingleton<IAutorizaceAZIService, AutorizaceAZIService>();
        // DAOs are registered by concrete class only. They can be injected as that class but not
        // through an interface.
        services.AddSingleton<AutorizaceAZIDAO>();

        // Oprávnění KOO
        services.AddSingleton<IOpravneniKOOService, OpravneniKOOService>();
        services.AddSingleton<OpravneniKOODAO>();

        // Oprávnění PREV
        services.AddSingleton<IOpravneniPREVService, OpravneniPREVService>();
        services.AddSingleton<OpravneniPREVDAO>();
        
        return services;
    }
}
