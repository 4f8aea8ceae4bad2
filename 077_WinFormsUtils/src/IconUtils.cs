namespace WinForms.Utils;

public static class IconUtils
{
    /// <summary>
    /// Gives the form the icon of the running executable.
    /// </summary>
    public static void InheritApplicationIcon(Form form)
    {
        var path = System.Reflection.Assembly.GetEntryAssembly()?.Location;
        if (!string.IsNullOrEmpty(path))
        {
            form.Icon = Icon.ExtractAssociatedIcon(path);
        }
    }
}
