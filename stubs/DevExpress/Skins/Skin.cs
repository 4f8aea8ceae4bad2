// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Skins
{
    // No skins: elements are absent, so callers fall back to system metrics and colours.
    public class Skin
    {
        public SkinElement this[string name] => null;
        public Dictionary<string, Color> Colors { get; } = new Dictionary<string, Color> { ["Control"] = SystemColors.Control };
    }

    public class SkinElement
    {
        public SkinSize Size { get; } = new SkinSize();
    }

    public class SkinSize
    {
        public Size MinSize { get; set; }
    }
}
