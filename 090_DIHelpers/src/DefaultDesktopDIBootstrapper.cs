using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace DIHelpers;

public static class DefaultDesktopDIBootstrapper
{
    /// <summary>
    /// Host builder reading appsettings.json next to the executable (in Debug also appsettings.Development.json)
    /// and environment variables; the container is validated when built.
    /// </summary>
    public static IHostBuilder CreateDefaultAppBuilderWithServiceValidationAndDevAppSettingsForDebug()
    {
        return new HostBuilder()
            .UseContentRoot(AppContext.BaseDirectory)
            .ConfigureAppConfiguration((context, config) =>
            {
                config.AddJsonFile("appsettings.json", optional: true);
#if DEBUG
                config.AddJsonFile("appsettings.Development.json", optional: true);
#endif
                config.AddEnvironmentVariables();
            })
            .UseDefaultServiceProvider(options =>
            {
                options.ValidateOnBuild = true;
                options.ValidateScopes = true;
            });
    }
}
