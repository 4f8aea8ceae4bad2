using System.Security.Cryptography.X509Certificates;

namespace IXNEDEX.Podepisovac.GUI.UIServices.Models
{
    /// <summary>
    /// Model reprezentující podepsané PDF.
    /// </summary>
    public class SignedPdfModel
    {
        /// <summary>
        /// Data podepsaného PDF.
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Čas posledního podpisu v PDF.
        /// </summary>
        public DateTime LastSignatureDate { get; set; }

        /// <summary>
        /// Certifikát, kterým bylo PDF podepsáno.
        /// </summary>
        public X509Certificate2 SigningCertificate { get; set; }
    }
}
