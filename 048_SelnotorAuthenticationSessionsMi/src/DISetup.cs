/*
 * Registers a session-auth message handler of a caller-chosen type, along with its options, and
 * attaches it to the given HTTP client builder so that client's requests pass through it.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Selnotor.Authentication.Sessions.Middleware.Client
{
    public static class DISetup
    {
        public static void AddSessionAuthHttpRequestInterceptor<TSessionAuthHttpRequestInterceptor>(this IServiceCollection services, IHttpClientBuilder httpClientBuilder, IConfiguration config) where TSessionAuthHttpRequestInterceptor: SessionAuthHttpRequestInterceptorBase
        {
            // The handler is registered as transient because the HTTP client factory resolves a
            // new handler instance each time it builds a pipeline.
            services.AddTransient<TSessionAuthHttpRequestInterceptor>();
            services.AddOptions<SessionAuthHttpRequestInterceptorOptions>();
            httpClientBuilder.AddHttpMessageHandler<TSessionAuthHttpRequestInterceptor>();
        }
    }
}
