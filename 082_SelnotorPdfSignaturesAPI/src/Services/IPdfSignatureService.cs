using System.Security.Cryptography.X509Certificates;
using Selnotor.Pdf.Signatures.API.Models;
using Selnotor.Pdf.Signatures.API.Models.In;

namespace Selnotor.Pdf.Signatures.API.Services
{
    public interface IPdfSignatureService
    {
        List<PdfSignatureInfo> GetSignatures(byte[] pdf);

        /// <summary>
        /// Returns the PDF with a new signature; visual signature and timestamp are optional.
        /// </summary>
        Task<byte[]> AddSignature(byte[] data, X509Certificate2 certificate,
            VisualSignatureOptions visualSignatureOptions = null, TimeStampOptions timeStampOptions = null,
            string signingApplicationName = null);
    }
}
