// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.LookAndFeel;

namespace DevExpress.Utils.Frames
{
    public static class FrameHelper
    {
        public static bool IsDarkSkin(UserLookAndFeel lookAndFeel) => SystemColors.Control.GetBrightness() < 0.5f;
    }
}
