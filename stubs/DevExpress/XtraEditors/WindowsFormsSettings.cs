// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static DefaultBoolean TrackWindowsAppMode { get; set; }
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
    }
}
