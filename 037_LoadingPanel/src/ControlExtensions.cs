using System.Windows.Forms;

namespace LoadingPanel;

/// <summary>
/// Extension entry points that forward to LoadingPanelProvider, so panel state per control is kept
/// in one static registry whichever call style is used.
/// </summary>
public static class ControlExtensions
{
    /// <summary>
    /// Displays the loading panel and attaches it to the specified control.
    /// </summary>
    /// <param name="control">
    /// The control to which the loading panel is attached. The panel will be centered relative to this control.
    /// </param>
    /// <param name="caption">
    /// The title text displayed above the description. Defaults to "Prosím, čekejte".
    /// </param>
    /// <param name="description">
    /// The description text displayed below the caption. Defaults to "načítají se data ...".
    /// </param>
    /// <param name="width">
    /// The width of the loading panel. Defaults to 180.
    /// </param>
    /// <param name="height">
    /// The height of the loading panel. Defaults to 64.
    /// </param>
    /// <param name="center">
    /// Determines whether the panel should be centered in the control. Defaults to <c>true</c>.
    /// </param>
    public static void ShowLoading(this Control control, string caption = LoadingPanelProvider.DefaultCaption, string description = LoadingPanelProvider.DefaultDescription, int width = LoadingPanelProvider.DefaultWidth, int height = LoadingPanelProvider.DefaultHeight, bool center = true)
        => LoadingPanelProvider.ShowLoading(control, center, caption, description, width, height);

    /// <summary>
    /// Displays the loading panel and attaches it to the specified control.
    /// </summary>
    /// <param name="control">
    /// The control to which the loading panel is attached. The panel will be centered relative to this control.
    /// </param>
    /// <param name="description">
    /// The description text displayed below the caption.
    /// </param>
    public static void ShowLoading(this Control control, string description)
        => LoadingPanelProvider.ShowLoading(control, true, LoadingPanelProvider.DefaultCaption, description);

    /// <summary>
    /// Hides and detaches the loading panel from the specified control.
    /// </summary>
    /// <param name="control">
    /// The control from which the loading panel will be removed.
    /// </param>
    public static void HideLoading(this Control control)
        => LoadingPanelProvider.HideLoading(control);

}
