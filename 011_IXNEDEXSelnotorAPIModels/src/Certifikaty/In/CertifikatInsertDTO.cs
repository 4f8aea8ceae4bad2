using System;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty.In
{
    /// <summary>
    /// Input for uploading a certificate, with the signed PDF page and an optional signature image.
    /// </summary>
    public class CertifikatInsertDTO
    {
        #region Properties

        /// <summary>
        /// Vlastník/majável certifikátu
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// Typ certifikátu
        /// </summary>
        public int TypID { get; set; }
        /// <summary>
        /// Otisk certifikátu
        /// </summary>
        public string Sha1Hash { get; set; }
        /// <summary>
        /// Datum a čas počátku platnosti
        /// </summary>
        public DateTime ZacatekPlatnosti { get; set; }
        /// <summary>
        /// Datum a čas konce platnosti
        /// </summary>
        public DateTime KonecPlatnosti { get; set; }
        /// <summary>
        /// Vystavitel
        /// </summary>
        public string Vystavitel { get; set; }
        /// <summary>
        /// Subjekt certifikátu
        /// </summary>
        public string VystavenoPro { get; set; }
        /// <summary>
        /// Poznámka
        /// </summary>
        public string Poznamka { get; set; }
        /// <summary>
        /// Podepsaný obsah PDF
        /// </summary>
        public byte[] PodepsanaStranka { get; set; }
        /// <summary>
        /// Obrázek audiovizuelniho podpisu
        /// </summary>
        public byte[] ObrazekPodpisu { get; set; }
        /// <summary>
        /// Both links are optional. A null leaves the certificate without an authorization or
        /// without a timestamp source.
        /// </summary>
        public int? OpravneniID { get; set; }
        public int? ZdrojKvalifikovanychCasovychRazitekID { get; set; }


        #endregion
    }
}
