/*
 * Registers the conditional WinForms exception handler as a singleton and sets the title of its
 * thread-exception dialog; the config parameter is not used.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WinForms.ExceptionHandling;

namespace IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;

internal static class CustomGlobalExceptionHandlerDISetup
{
    public static void ConfigureGlobalExceptionHandling(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<ConditionalDefaultWinFormsExceptionHandler>();
        services.Configure<ConditionalDefaultWinFormsExceptionHandlerOptions>(defaultInstance =>
        {
            defaultInstance.ThreadExceptionDialogWindowTitleText = "Podepisovač pro Elektronický Stavební Deník ŘSD";
        });
    }
}
