// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Pdf
{
    public enum PdfSignatureAppearanceType { Text, Description, GraphicAndDescription }

    public class PdfRectangle
    {
        public PdfRectangle(double left, double bottom, double right, double top) { Left = left; Bottom = bottom; Right = right; Top = top; }
        public double Left { get; }
        public double Bottom { get; }
        public double Right { get; }
        public double Top { get; }
    }

    public class PdfSignatureFieldInfo
    {
        public PdfSignatureFieldInfo(int pageNumber) { PageNumber = pageNumber; }
        public int PageNumber { get; }
        public string Name { get; set; }
        public PdfRectangle SignatureBounds { get; set; }
    }

    public class PdfSignatureAppearance
    {
        public PdfSignatureAppearanceType AppearanceType { get; set; }
        public string DateTimeFormat { get; set; }
        public bool ShowLabels { get; set; } = true;
        public bool ShowReason { get; set; }
        internal byte[] BackgroundImage, Image;
        public void SetBackgroundImageData(byte[] data) => BackgroundImage = data;
        public void SetImageData(byte[] data) => Image = data;
    }

    public class PdfSignatureBuilder
    {
        public PdfSignatureBuilder(Pkcs7Signer signer, PdfSignatureFieldInfo fieldInfo = null) { Signer = signer; FieldInfo = fieldInfo; }
        internal Pkcs7Signer Signer { get; }
        internal PdfSignatureFieldInfo FieldInfo { get; }
        internal PdfSignatureAppearance Appearance { get; private set; }
        public string Reason { get; set; }
        public DateTime? SigningTime { get; set; }
        public string ApplicationName { get; set; }
        public void SetSignatureAppearance(PdfSignatureAppearance appearance) => Appearance = appearance;
    }

    public class PdfSignatureInfo
    {
        public string FieldName { get; internal set; }
        public string SignerName { get; internal set; }
        public string ContactInfo { get; internal set; }
        public string Location { get; internal set; }
        public string Reason { get; internal set; }
        public DateTimeOffset? SigningTime { get; internal set; }
    }
}
