namespace WinForms.Utils;

public static class ControlShowExtensions
{
    /// <summary>
    /// Shows the control in its own BasicContainerWindow; a modal window blocks until it closes.
    /// </summary>
    public static void Show(this Control control, string title, bool modal = false)
    {
        if (modal) BasicContainerWindow.ShowDialog(control, title);
        else BasicContainerWindow.Show(control, title);
    }
}
