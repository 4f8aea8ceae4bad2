/*
 * Simple region model that overrides the inherited ID, Nazev and CuzkKod with plain
 * auto-properties.
 */
using IXNEDEX.Selnotor.API.Models.Shared.Cuzk.Base;

namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk
{
    public class KrajSimple : CuzkEntityBase
    {
        public override int ID { get; set; }
        public override string Nazev { get; set; }

        public override int CuzkKod { get; set; }
    }
}
