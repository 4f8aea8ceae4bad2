// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using PdfSharp.Fonts;
using PdfSharp.WPFonts;

namespace DevExpress.Pdf
{
    // Fonts for PDF text when the platform has none PDFsharp can find (Linux/Mono): the fonts shipped in PDFsharp.
    internal class PdfFonts : IFontResolver
    {
        static readonly object gate = new object();

        public static void Ensure()
        {
            lock (gate)
                if (GlobalFontSettings.FontResolver == null && GlobalFontSettings.FallbackFontResolver == null)
                    GlobalFontSettings.FallbackFontResolver = new PdfFonts();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) => new FontResolverInfo(bold ? "SegoeWPBold" : "SegoeWP", false, italic);

        public byte[] GetFont(string faceName) => faceName == "SegoeWPBold" ? FontDataHelper.SegoeWPBold : FontDataHelper.SegoeWP;
    }
}
