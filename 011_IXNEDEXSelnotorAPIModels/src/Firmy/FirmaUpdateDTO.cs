/*
 * Update input with the same fields as FirmaInsertDTO except UserID and TypLoggable; unlike
 * FirmaInsertDTO, it implements no interface.
 */
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class FirmaUpdateDTO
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
        #endregion


    }
}
