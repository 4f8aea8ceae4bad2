using System;
using System.Collections.Generic;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Selnotor.Authentication.Sessions.Middleware.Client;
using ClientDISetup = Selnotor.Authentication.Sessions.Middleware.Client.DISetup;

namespace Selnotor.RestApi.Client.Sessions
{
	/// <summary>
	/// Session-aware variant of the base client setup; it adds the session auth interceptor on top
	/// of the plain REST client registration.
	/// </summary>
	public static class DISetup
	{
		/// <summary>
		/// Adds an API client to the service collections along with associated request interceptors and resilience pipelines.
		/// </summary>
		/// <typeparam name="T">Interface type of the API client to add</typeparam>
		/// <typeparam name="TOptions">Options type for the API client</typeparam>
		/// <typeparam name="TSessionAuthHttpRequestInterceptor">Http request interceptor type for adding the session auth header</typeparam>
		/// <param name="services">The services collection for registering the API client</param>
		/// <param name="config">Service config</param>
		/// <param name="configurePrimaryHttpMessageHandlerActions">When you need to configure the <see cref="HttpClientHandler"/> of the specific typed <see cref="System.Net.Http.HttpClient"/></param>
		/// <param name="addApiKeyRequestInterceptor">Whether to add an HTTP request interceptor for adding API keys</param>
		/// <param name="addRequestTracking">Whether to add request tracking headers</param>
		/// <param name="addRequestTrackingHistory">Whether to add request tracking history</param>
		/// <param name="addSessionAuthRequestInterceptor">Whether to add request interceptor for adding the session auth header</param>
		public static (IServiceCollection, IHttpClientBuilder) AddApiClient<T, TOptions, TSessionAuthHttpRequestInterceptor>(
			this IServiceCollection services,
			IConfiguration config,
			List<Action<HttpClientHandler>> configurePrimaryHttpMessageHandlerActions = null,
			bool addApiKeyRequestInterceptor = true,
			bool addRequestTracking = false,
			bool addRequestTrackingHistory = false,
			bool addSessionAuthRequestInterceptor = true)
			where T : class
			where TOptions : RestApiClientOptions
			where TSessionAuthHttpRequestInterceptor : SessionAuthHttpRequestInterceptorBase
		{
			// Delegates the base client registration first, so the session auth handler below is
			// added after any API key and tracking handlers and runs last among them; only the
			// builder from the returned pair is kept, since the services collection is the same
			// one passed in.
			IHttpClientBuilder clientBuilder = RestApi.Client.DISetup.AddApiClient<T, TOptions>(services, config, configurePrimaryHttpMessageHandlerActions, addApiKeyRequestInterceptor, addRequestTracking, addRequestTrackingHistory).Item2;

			// Using the session auth middeleware
			if (addSessionAuthRequestInterceptor)
				ClientDISetup.AddSessionAuthHttpRequestInterceptor<TSessionAuthHttpRequestInterceptor>(services, clientBuilder, config);

			// Returns the builder as well so callers can keep configuring the same typed client,
			// for example with further handlers or resilience policies.
			return (services, clientBuilder);
		}
	}
}
