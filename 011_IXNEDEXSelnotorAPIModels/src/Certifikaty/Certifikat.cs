using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using Selnotor.Certificates.API.Models;
using Selnotor.Core.Models;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    /// <summary>
    /// Stored signing certificate, with its owner, type, validity period, authorization and
    /// timestamp source.
    /// </summary>
    public class Certifikat : Entity, ICertificateInfoBase
    {
        #region Properties
        /// <summary>
        /// Vlastník/majável certifikátu
        /// </summary>
        public User User { get; set; }
        /// <summary>
        /// Typ certifikátu
        /// </summary>
        public TypCertifikatu Typ { get; set; }
        /// <summary>
        /// Otisk certifikátu
        /// </summary>
        public string Sha1Hash { get; set; }
        /// <summary>
        /// Datum a čas počátku platnosti
        /// </summary>
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Datum a čas konce platnosti
        /// </summary>
        public DateTime ValidUntil { get; set; }
        /// <summary>
        /// Certifikát je platný/neplatný
        /// </summary>
        public bool Expired => ValidUntil < DateTime.Now;
        /// <summary>
        /// Vystavitel
        /// </summary>
        public string Issuer { get; set; }
        /// <summary>
        /// Subjekkt certifikátu
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// Příznak zda má certifikát audiovizuální profil podpisu
        /// </summary>
        public bool HasSignatureImage { get; set; }
        /// <summary>
        /// The authorization that this certificate is tied to.
        /// </summary>
        public OpravneniSimple Opravneni { get; set; }
        /// <summary>
        /// Zdroj kvalifikovaných časových razítek
        /// </summary>
        public ZdrojKvalifikovanychCasovychRazitek ZdrojKvalifikovanychCasovychRazitek { get; set; }
        /// <summary>
        /// Datum a čas vložení do systému
        /// </summary>
        public DateTime DatumVlozeni { get; set; }
        #endregion
    }
}
