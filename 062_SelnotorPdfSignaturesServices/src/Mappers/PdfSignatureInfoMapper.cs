/*
 * Copies signer name, contact info, location, reason and signing time from a DevExpress signature
 * info into the API's own PdfSignatureInfo model, field by field.
 */
using Selnotor.Core.Mapping;
using Selnotor.Pdf.Signatures.API.Models;

namespace Selnotor.Pdf.Signatures.Services.Mappers;

internal class PdfSignatureInfoMapper
{
    public static PdfSignatureInfo Map(DevExpress.Pdf.PdfSignatureInfo data)
    {
        return new PdfSignatureInfo
        {
            SignerName = data.SignerName,
            ContactInfo = data.ContactInfo,
            Location = data.Location,
            Reason = data.Reason,
            SigningTime = data.SigningTime
        };
    }
}
