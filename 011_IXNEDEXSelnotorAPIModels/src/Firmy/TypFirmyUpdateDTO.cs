/*
 * Same shape as TypFirmyInsertDTO: a Named subclass that overrides only Nazev.
 */
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class TypFirmyUpdateDTO : Named
    {
        #region Properties


        public override string Nazev { get; set; }
        #endregion



    }
}
