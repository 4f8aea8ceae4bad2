// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Utils.Svg
{
    // Designer files only cast resources to it; the image itself is not drawn.
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage { }
}
