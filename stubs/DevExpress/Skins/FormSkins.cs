// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class FormSkins
    {
        public const string SkinFormCaption = "FormCaption", SkinFormFrameLeft = "FormFrameLeft", SkinFormFrameRight = "FormFrameRight", SkinFormFrameBottom = "FormFrameBottom";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin();
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin();
    }
}
