/*
 * Documentation type lookup with Napoveda text, an integer Poradi, and two booleans that pair with
 * the nullable stage and revision fields of DokumentaceStavby.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public class TypDokumentaceStavby : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public string Napoveda { get; set; }

        public bool MaStupneProjektoveDokumentace { get; set; }

        public bool PouzivaCisloRevize { get; set; }

        public int Poradi { get; set; }
    }
}
