/*
 * Init-only details of one PDF signature, whose signing time is nullable.
 */
namespace Selnotor.Pdf.Signatures.API.Models
{
    public class PdfSignatureInfo
    {
        public string SignerName { get; init; }
        public string ContactInfo { get; init; }
        public string Location { get; init; }
        public string Reason { get; init; }
        public DateTimeOffset? SigningTime { get; init; }
    }
}
