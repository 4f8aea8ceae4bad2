/// <summary>
/// What the .NET 6+ WinForms generator emits, for net48 (which has no high-DPI mode API).
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
