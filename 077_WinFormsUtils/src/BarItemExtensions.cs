/*
 * Lets a bar item's visibility be set and read as a simple bool.
 */
using DevExpress.XtraBars;

namespace WinForms.Utils;

public static class BarItemExtensions
{
    public static void SetVisible(this BarItem item, bool visible)
    {
        item.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
    }

    /// <summary>
    /// Any visibility other than Never counts as visible.
    /// </summary>
    public static bool IsVisible(this BarItem item) => item.Visibility != BarItemVisibility.Never;
}
