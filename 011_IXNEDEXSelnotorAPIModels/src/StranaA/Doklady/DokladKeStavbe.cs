/*
 * Read model of a document issued for a construction. The issue date is required, while the
 * legal-effect and valid-until dates are nullable. The type is a resolved lookup object, and the
 * inserting user is attached.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Doklady
{
    public class DokladKeStavbe : NamedEntity
    {
        public override int ID { get; set; }
        public override string Nazev { get; set; }

        public DateTime DatumVydani { get; set; }

        public DateTime? DatumNabytiPravniMoci { get; set; }

        public DateTime? DatumPlatnostiDo { get; set; }
        /// <summary>
        /// Jedná se o číselník.
        /// </summary>
        public TypDokladuKeStavbe Typ { get; set; }

        public string KdoVydalDokument { get; set; }

        public string CisloJednaci { get; set; }

        public User Vlozil { get; set; }

        public DateTime DatumVlozeni { get; set; }
    }
}
