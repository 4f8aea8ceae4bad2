/*
 * Referenced by Firma.TypFirmy; it overrides ID and Nazev from NamedEntity as plain
 * auto-properties and adds nothing else.
 */
using IXNEDEX.Selnotor.API.Models.Shared;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class TypFirmy : NamedEntity
    {
        #region Properites
        public override int ID { get; set; }
        public override string Nazev { get; set; }


        #endregion




    }
}
