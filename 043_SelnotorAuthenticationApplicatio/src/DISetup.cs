/*
 * Registers a handler on the given HttpClient builder, binding its options from a required
 * configuration section, so that client's outgoing requests pass through it.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Selnotor.Authentication.Applications.Middleware.Client
{
    public static class DISetup
    {
        public static void AddApiKeyAuthHttpRequestInterceptor(this IServiceCollection services, IHttpClientBuilder httpClientBuilder, IConfiguration config)
        {
            services.AddTransient<HttpRequestApiKeyAuthInterceptor>();

            // GetRequiredSection throws when no section named HttpRequestApiKeyAuthOptions exists,
            // so missing configuration fails at registration.
            services.Configure<HttpRequestApiKeyAuthOptions>(config.GetRequiredSection(nameof(HttpRequestApiKeyAuthOptions)));

            httpClientBuilder.AddHttpMessageHandler<HttpRequestApiKeyAuthInterceptor>();
        }
    }
}
