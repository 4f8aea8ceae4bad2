/*
 * Size and offset of a signature, both created by default so neither starts out null.
 */
namespace Selnotor.Pdf.Signatures.API.Models.In
{
    public class SignatureDimensions
    {
        public SignatureSize Size { get; init; } = new SignatureSize();
        public SignatureOffset Offset { get; init; } = new SignatureOffset();
    }
}
