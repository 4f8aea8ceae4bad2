// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        // kind is "img" (a raster image) as the project uses it; data is its Base64 text.
        public ImageSource(string kind, string data)
        {
            try { Bytes = Convert.FromBase64String(data ?? ""); } catch (FormatException) { }
        }

        internal byte[] Bytes { get; }
    }
}
