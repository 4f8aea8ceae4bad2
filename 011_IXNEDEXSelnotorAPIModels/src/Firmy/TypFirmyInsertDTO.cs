/*
 * Input carrying only Nazev, overridden from the Named base.
 */
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class TypFirmyInsertDTO : Named
    {
        #region Properties

        public override string Nazev { get; set; }
        #endregion
    }
}
