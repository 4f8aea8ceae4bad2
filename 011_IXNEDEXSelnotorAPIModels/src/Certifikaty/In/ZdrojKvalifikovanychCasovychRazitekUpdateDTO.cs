namespace IXNEDEX.Selnotor.API.Models.Certifikaty.In
{
    /// <summary>
    /// Update input. It has no UserID or added date, so owner and creation time cannot change here.
    /// </summary>
    public class ZdrojKvalifikovanychCasovychRazitekUpdateDTO
    {
        #region Properties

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
        #endregion
    }
}
