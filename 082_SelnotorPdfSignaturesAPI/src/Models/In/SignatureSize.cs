namespace Selnotor.Pdf.Signatures.API.Models.In
{
    /// <summary>
    /// Size of the signature box in points (1/72 inch).
    /// </summary>
    public class SignatureSize
    {
        public double WidthPoints { get; init; } = 200;
        public double HeightPoints { get; init; } = 60;
    }
}
