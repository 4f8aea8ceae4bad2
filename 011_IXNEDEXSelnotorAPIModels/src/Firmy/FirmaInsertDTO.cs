/*
 * Input for creating a Firma. It carries the same text fields, a TypFirmyID instead of a TypFirmy
 * object, optional Logo bytes and a UserID.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class FirmaInsertDTO : ILoggableInsertDTO
    {
        #region Properties

        public string Nazev { get; set; }
        public string ICO { get; set; }
        public string CisloDatoveSchranky { get; set; }
        public string UliceACisloPopisne { get; set; }
        public string Obec { get; set; }
        public string PSC { get; set; }
        public int TypFirmyID { get; set; }
        public byte[] Logo { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Read-only and fixed to TypLoggableEnum.Firma, so every instance reports the Firma log
        /// kind.
        /// </summary>
        public TypLoggableEnum TypLoggable => TypLoggableEnum.Firma;


        #endregion


    }

}
