/*
 * Registers the URL handling service and its named pipe server and client as singletons. Each
 * options type is bound from the configuration section of the same name, and some options are
 * filled in from others.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using NamedPipesCommunication;
using UrlHandlingProcess;

namespace UrlHandling.BasicDISetup
{
    public static class UrlHandlerDISetup
    {
        /// <summary>
        /// Registers UrlHandlingService with its named pipe server and client. Options come from the configuration
        /// sections of their names; the protocol and mutex names default to BasicUrlHandlerOptions.UrlProtocolName.
        /// </summary>
        public static IServiceCollection AddUrlHandlerWithDefaults(this IServiceCollection services, IConfiguration config)
        {
            services.Configure<BasicUrlHandlerOptions>(config.GetSection(nameof(BasicUrlHandlerOptions)));
            services.Configure<NamedPipeClientOptions>(config.GetSection(nameof(NamedPipeClientOptions)));
            services.Configure<NamedPipeServerOptions>(config.GetSection(nameof(NamedPipeServerOptions)));
            // The server's exception and cancellation handlers are copied from
            // UrlHandlerIpcFunctionsOptions, which this method does not bind from configuration.
            services.AddOptions<NamedPipeServerOptions>()
                .Configure<IOptions<UrlHandlerIpcFunctionsOptions>>((server, ipc) =>
                {
                    server.IoExceptionHandler = ipc.Value.IpcIoExceptionHandler;
                    server.CancellationHandler = ipc.Value.IpcCancellationHandler;
                });
            services.AddOptions<UrlHandlingProcessOptions>()
                .Bind(config.GetSection(nameof(UrlHandlingProcessOptions)))
                .PostConfigure<IOptions<BasicUrlHandlerOptions>>((process, basic) =>
                {
                    // PostConfigure runs after binding, so it fills only unset values. With
                    // UrlProtocolName "myapp" and nothing else configured, ProtocolName becomes
                    // "myapp" and the mutex name "myappUrlHandlingMutex". A configured
                    // ProtocolName is used for the mutex name instead.
                    process.ProtocolName ??= basic.Value.UrlProtocolName;
                    process.ProcessInstancesSynchronizationMutexName ??= process.ProtocolName + "UrlHandlingMutex";
                });

            services.AddSingleton<NamedPipeServer>();
            services.AddSingleton<NamedPipeClient>();
            services.AddSingleton<UrlHandlingService>();

            return services;
        }
    }
}
