/*
 * Lookup of special person properties with Napoveda text and a Dulezita flag, overriding ID and
 * Nazev.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob
{
    public class SpecialniVlastnostOsoby : NamedEntity
    {
        public override int ID { get; set; }
        public override string Nazev { get; set; }

        public string Napoveda { get; set; }

        public bool Dulezita { get; set; }
    }
}
