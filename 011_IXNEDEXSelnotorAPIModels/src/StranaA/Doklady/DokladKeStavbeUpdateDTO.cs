/*
 * Update payload for a construction document. Unlike the insert, it has no building object, author
 * or insert date, and its type ID is named TypDokladuKeStavbeID.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Doklady
{
    public class DokladKeStavbeUpdateDTO
    {
        public string Nazev { get; set; }

        public DateTime DatumVydani { get; set; }

        public DateTime? DatumNabytiPravomoci { get; set; }

        public DateTime? DatumPlatnostiDo { get; set; }

        public int TypDokladuKeStavbeID { get; set; }

        public string KdoVydalDokument { get; set; }

        public string CisloJednaci { get; set; }
    }
}
