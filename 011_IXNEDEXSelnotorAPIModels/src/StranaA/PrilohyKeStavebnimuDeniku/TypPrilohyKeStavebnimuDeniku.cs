/*
 * Attachment type lookup that overrides ID and Nazev and adds Napoveda text.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku
{
    public class TypPrilohyKeStavebnimuDeniku : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public string Napoveda { get; set; }
    }
}
