using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    /// <summary>
    /// Certificate reduced to the fields needed for listing. Here the validity fields use Czech
    /// names.
    /// </summary>
    public class CertifikatSimple : Entity
    {
        #region Properties

        /// <summary>
        /// Typ certifikátu
        /// </summary>
        public TypCertifikatuSimple Typ { get; set; }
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
        #endregion
    }
}
