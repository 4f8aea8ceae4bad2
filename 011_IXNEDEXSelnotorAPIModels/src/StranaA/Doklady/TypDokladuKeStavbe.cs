/*
 * Lookup of document types that overrides only ID and Nazev.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Doklady
{
    public class TypDokladuKeStavbe : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }
    }
}
