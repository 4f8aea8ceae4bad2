namespace Selnotor.Pdf.Signatures.API.Models.In
{
    /// <summary>
    /// Distance of the signature box from the right (X) and bottom (Y) page edge in points.
    /// </summary>
    public class SignatureOffset
    {
        public double X { get; init; } = 20;
        public double Y { get; init; } = 20;
    }
}
