/*
 * Transfer object carrying signature image bytes and an updated certificate-info PDF.
 */
namespace IXNEDEX.Selnotor.RestApi.Models
{
    public class CertifikatObrazekPodpisuUpsertDTO
    {
        public byte[] Image { get; set; }

        public byte[] UpdatedSignedCertificateInfoPagePdf { get; set; }
    }
}
