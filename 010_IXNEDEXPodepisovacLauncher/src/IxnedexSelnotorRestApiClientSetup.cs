/*
 * Both registrations forward to existing singletons rather than creating their own objects. The
 * session auth interface is served by AuthState, and the email reporter's typed client is served
 * by RestApiClient.
 */
using EmailExceptionReporter.RestApi.Client;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Selnotor.Authentication.Sessions.Middleware.Client;
using Selnotor.RestApi.Client;
using Selnotor.RestApi.Client.Sessions;

namespace IXNEDEX.Podepisovac.Launcher;

/// <summary>
/// Registers the REST API client, its session auth state and the typed client for reporting client-side exceptions
/// </summary>
public static class IxnedexSelnotorRestApiClientSetup
{
    public static IServiceCollection AddRestApiClient(this IServiceCollection services, IConfiguration config)
    {
        // The factory runs lazily on first resolution. AuthState therefore only needs to be
        // registered before the provider is built, and the interface and AuthState then resolve to
        // the same instance.
        services.AddSingleton<ISessionAuthState<Session, ApplicationAuthDTO, ApplicationVersionAuthDTO, ApplicationEnum>>(
            serviceProvider => serviceProvider.GetRequiredService<AuthState>());

        // AddApiClient returns a tuple, and its second item is used to attach the typed client.
        // The factory ignores the supplied HttpClient and returns the RestApiClient singleton.
        services.AddApiClient<RestApiClient, RestApiClientOptions, SessionAuthHttpRequestInterceptor>(config, null, true, true, true, true)
            .Item2
            .AddTypedClient<IEmailRestApiClient>((httpClient, serviceProvider) => serviceProvider.GetRequiredService<RestApiClient>());

        return services;
    }
}
