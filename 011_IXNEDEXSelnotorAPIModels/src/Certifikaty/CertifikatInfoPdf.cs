using System;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    /// <summary>
    /// PDF document about a certificate, with its creation time.
    /// </summary>
    public class CertifikatInfoPdf
    {
        #region Properties

        /// <summary>
        /// Data PDF
        /// </summary>
        public byte[] Data { get; set; }
        /// <summary>
        /// Datum vytvoření PDF
        /// </summary>
        public DateTime Vytvoreno { get; set; }
        #endregion
    }
}
