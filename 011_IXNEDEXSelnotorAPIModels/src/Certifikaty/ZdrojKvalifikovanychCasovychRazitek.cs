using System;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty
{
    /// <summary>
    /// Source of qualified timestamps, owned by UserID.
    /// </summary>
    public class ZdrojKvalifikovanychCasovychRazitek : Entity
    {
        #region Properties

        public int UserID { get; set; }
        /// <summary>
        /// URL služeb PTEID
        /// </summary>
        public string ZdrojCasovychRazitekUrl { get; set; }
        /// <summary>
        /// Přihlašovací jméno CAwT
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Přihlašovací heslo CAwT
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// URL dotazu na stav zásoby razítek
        /// </summary>
        public string PocetRazitekURL { get; set; }
        /// <summary>
        /// Datum a čas přidání
        /// </summary>
        public DateTime PridanoDoSystemu { get; set; }
        #endregion

    }
}
