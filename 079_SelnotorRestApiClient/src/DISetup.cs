/*
 * Sets up REST API clients for dependency injection. It binds TOptions from the configuration
 * section named after the options type and registers T as a named typed HttpClient whose base
 * address comes from those options. It can also add a custom primary handler, the API key
 * interceptor and request tracking. Both the service collection and the client builder are
 * returned, so callers can keep configuring the same client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Options;
using Selnotor.Authentication.Applications.Middleware.Client;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo;

namespace Selnotor.RestApi.Client
{
    public static class DISetup
    {
        /// <summary>
        /// Registers T as a typed HTTP client named after T and also as a singleton, so that every
        /// resolution of T returns one shared client.
        /// </summary>
        public static (IServiceCollection, IHttpClientBuilder) AddApiClient<T, TOptions>(
            this IServiceCollection services,
            IConfiguration config,
            List<Action<HttpClientHandler>> configurePrimaryHttpMessageHandlerActions = null,
            bool addApiKeyRequestInterceptor = true,
            bool addRequestTracking = false,
            bool addRequestTrackingHistory = false)
            where T : class
            where TOptions : RestApiClientOptions
        {
            // GetRequiredSection throws when the section is missing, so the configuration must
            // contain a section named exactly like the TOptions class.
            services.Configure<TOptions>(config.GetRequiredSection(typeof(TOptions).Name));

            var name = typeof(T).Name;
            var builder = services.AddHttpClient<T>(name, (serviceProvider, httpClient) =>
                httpClient.BaseAddress = new Uri(serviceProvider.GetRequiredService<IOptions<TOptions>>().Value.BaseUrl));
            // The singleton wraps one HttpClient created once from the named factory, so that
            // client keeps the handler pipeline it got at creation for the whole life of the
            // container.
            services.AddSingleton(serviceProvider => serviceProvider.GetRequiredService<ITypedHttpClientFactory<T>>()
                .CreateClient(serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient(name)));

            if (configurePrimaryHttpMessageHandlerActions != null)
                builder.ConfigurePrimaryHttpMessageHandler(() =>
                {
                    var handler = new HttpClientHandler();
                    // The actions run in list order on one new handler, so a later action can
                    // override a setting made by an earlier one.
                    configurePrimaryHttpMessageHandlerActions.ForEach(action => action(handler));
                    return handler;
                });

            if (addApiKeyRequestInterceptor)
                services.AddApiKeyAuthHttpRequestInterceptor(builder, config);

            // TryAdd keeps a single tracker even when several clients ask for tracking, so all of
            // them report to the same instance.
            if (addRequestTracking || addRequestTrackingHistory)
                services.TryAddSingleton<HttpRequestTracker>();

            if (addRequestTracking)
            {
                services.AddTransient<HttpRequestTrackingHandler>();
                builder.AddHttpMessageHandler<HttpRequestTrackingHandler>();
            }

            if (addRequestTrackingHistory)
                services.TryAddSingleton<HttpRequestRepository>();

            return (services, builder);
        }
    }
}
