/*
 * Extends the certificate info base with report-ready values: the validity dates as text, issuer
 * and subject under report names, a signature image and a permission scope.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using Selnotor.Certificates.API.Models;

namespace IXNEDEX.Selnotor.Reports.API.Models.Certifikaty
{
    public class CertifikatPodpisReportModel : CertificateInfoBase
    {
        public string TypCertifikatu { get; set; }

        /// <summary>
        /// The format drops leading zeros, so single-digit days and months print as one digit.
        /// </summary>
        public string ZacatekPlatnostiStr => ValidFrom.ToString("d. M. yyyy");

        public string KonecPlatnostiStr => ValidUntil.ToString("d. M. yyyy");

        public string Vystavitel => Issuer;
        public string VystavenoPro => Subject;

        public byte[] ObrazekPodpisu { get; set; }

        public string RozsahOpravneni { get; set; }
    }
}
