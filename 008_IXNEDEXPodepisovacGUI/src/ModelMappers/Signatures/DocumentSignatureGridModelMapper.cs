/*
 * Copies the contact info, location, reason, signer name and signing time of a PDF signature
 * record into a new grid model, one model per call.
 */
using IXNEDEX.Podepisovac.GUI.Models.Signatures;
using Selnotor.Pdf.Signatures.API.Models;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.Signatures;

public class DocumentSignatureGridModelMapper
{
    public static DocumentSignatureGridModel Map(PdfSignatureInfo data)
    {
        var ret = new DocumentSignatureGridModel()
        {
            ContactInfo = data.ContactInfo,
            Location = data.Location,
            Reason = data.Reason,
            SignerName = data.SignerName,
            SigningTime = data.SigningTime,
        
        };

        return ret;
    }
}
