/*
 * Abstract field set shared by the documentation insert and update DTOs. Type and stage are given
 * by ID, and the stage and revision number are nullable.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public abstract class DokumentaceStavbyInputDTO
    {
        public string Nazev { get; set; }

        public int TypID { get; set; }

        public DateTime DatumVydani { get; set; }

        public int? CisloRevize { get; set; }

        public string AutorOdpovednyProjektant { get; set; }

        public string AutorFirma { get; set; }

        public int? StupenProjektoveDokumentaceID { get; set; }

        public string CisloJednaci { get; set; }
    }
}
