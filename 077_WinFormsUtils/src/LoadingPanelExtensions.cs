using LoadingPanel;

namespace WinForms.Utils;

public static class LoadingPanelExtensions
{
    /// <summary>
    /// The loading panel covering the control; the form flag is accepted for callers and the panel stays on the control,
    /// so HideLoading on the same control removes it.
    /// </summary>
    public static void ShowLoading(this Control control, string caption, string description, bool form)
    {
        LoadingPanelProvider.ShowLoading(control, true, caption, description);
    }
}
