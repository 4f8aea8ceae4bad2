/*
 * Stage lookup that adds two free-text fields, Zkratka and Napoveda, to an overridden ID and
 * Nazev.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public class StupenProjektoveDokumentace : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public string Zkratka { get; set; }

        public string Napoveda { get; set; }
    }
}
