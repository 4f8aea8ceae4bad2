namespace WinForms.Utils;

public static class DpiHelper
{
    /// <summary>
    /// Scale factor of the screen against 96 DPI (1.25 at 120 DPI).
    /// </summary>
    public static float GetDpi()
    {
        using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
        {
            return graphics.DpiX / 96f;
        }
    }
}
