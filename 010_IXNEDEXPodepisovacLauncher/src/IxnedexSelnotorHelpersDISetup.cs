/*
 * Registers GlobalAuthorizationService and ScopedAuthorizationService, both as singletons. The
 * scoped service therefore also has one instance shared by the whole application.
 */
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Authorization.Helpers.Scoped;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace IXNEDEX.Podepisovac.Launcher;

public static class IxnedexSelnotorHelpersDISetup
{
    public static IServiceCollection AddIxnedexSelnotorHelpers(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<GlobalAuthorizationService>();
        services.AddSingleton<ScopedAuthorizationService>();
        return services;
    }
}
