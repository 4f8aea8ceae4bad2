/*
 * Read model of construction documentation. The type and the project-documentation stage are
 * resolved objects, and the inserting user and insert date are attached.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public class DokumentaceStavby : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public DateTime DatumVydani { get; set; }

        public string CisloJednaci { get; set; }

        public string AutorOdpovednyProjektant { get; set; }

        public string AutorFirma { get; set; }

        public TypDokumentaceStavby Typ { get; set; }

        /// <summary>
        /// Nullable, like the matching DTO field; compare PouzivaCisloRevize on the type.
        /// </summary>
        public int? CisloRevize { get; set; }

        public StupenProjektoveDokumentace StupenProjektoveDokumentace { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public User Vlozil { get; set; }
    }
}
