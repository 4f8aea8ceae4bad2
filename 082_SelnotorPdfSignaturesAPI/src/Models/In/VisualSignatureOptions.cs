namespace Selnotor.Pdf.Signatures.API.Models.In
{
    /// <summary>
    /// Look of the visible signature box; images are encoded image files (PNG, JPG).
    /// </summary>
    public class VisualSignatureOptions
    {
        public SignatureDimensions Dimensions { get; init; } = new SignatureDimensions();
        public byte[] Image { get; init; }
        public byte[] BackgroundImage { get; set; }
        public string CustomText { get; init; }
        public bool ShowLargeAuthorName { get; init; }
    }
}
