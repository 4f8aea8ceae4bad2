using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace DIHelpers;

/// <summary>
/// Static access point to the application's service provider; Services must be set once the host is built.
/// </summary>
public static class DIContainer
{
    public static IServiceProvider Services { get; set; }

    public static T Get<T>() => Services.GetRequiredService<T>();

    public static T GetOptions<T>() where T : class => Services.GetRequiredService<IOptions<T>>().Value;
}
