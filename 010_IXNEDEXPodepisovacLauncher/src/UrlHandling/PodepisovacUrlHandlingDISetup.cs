/*
 * Registers the URL-handling services on top of the library defaults. It supplies callbacks that
 * report named-pipe I/O errors and server-loop cancellation to the user in message boxes, and
 * returns the collection for chaining.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.IO;
using UrlHandling.BasicDISetup;
using UrlHandling.Registration;
using UrlHandlingProcess;

namespace IXNEDEX.Podepisovac.Launcher.UrlHandling;

internal static class PodepisovacUrlHandlingDISetup
{
    public static IServiceCollection AddUrlHandling(this IServiceCollection services, IConfiguration config)
    {
        services.Configure<UrlHandlerIpcFunctionsOptions>(options =>
        {
            options.IpcIoExceptionHandler = NamedPipesIoExceptionHandler;
            options.IpcCancellationHandler = NamedPipesServerLoopCancellationHandler;
        });

        services.AddUrlHandlerWithDefaults(config);

        services.AddSingleton<UrlHandlingRegistrationService>();
        // Registered as a singleton so that every URL resolved through DIContainer is dispatched
        // by one instance holding the shared AuthState and MainWindow.
        services.AddSingleton<IxnedexPodepisovacUrlHandlingService>();

        return services;
    }

    private static void NamedPipesIoExceptionHandler(IOException ex)
    {
        DevExpress.XtraEditors.XtraMessageBox.Show("Named pipes communication error: " + ex.Message);
    }
        
    private static void NamedPipesServerLoopCancellationHandler()
    {
        DevExpress.XtraEditors.XtraMessageBox.Show("Named pipes communication was cancelled on the server process.");
    }
}
