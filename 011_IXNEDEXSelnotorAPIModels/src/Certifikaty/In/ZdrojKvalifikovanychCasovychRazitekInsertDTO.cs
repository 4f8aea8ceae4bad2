using System;

namespace IXNEDEX.Selnotor.API.Models.Certifikaty.In
{
    /// <summary>
    /// Input for adding a timestamp source.
    /// </summary>
    public class ZdrojKvalifikovanychCasovychRazitekInsertDTO
    {
        #region Properties

        public int UserID { get; set; }
        /// <summary>
        /// Přihlašovací jméno CAwT
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Přihlašovací heslo CAwT
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// URL služeb PTEID
        /// </summary>
        public string ZdrojCasovychRazitekUrl { get; set; }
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
