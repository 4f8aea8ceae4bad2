/*
 * Insert payload for a construction document. The building object, type and author are given by
 * ID, and the loggable type is fixed.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Doklady
{
    public class DokladKeStavbeInsertDTO : ILoggableInsertDTO
    {
        public int StavebniObjektID { get; set; }

        public string Nazev { get; set; }

        public DateTime DatumVydani { get; set; }

        /// <summary>
        /// This is named DatumNabytiPravomoci, unlike DatumNabytiPravniMoci on DokladKeStavbe, so
        /// mapping by name alone will not pair the two.
        /// </summary>
        public DateTime? DatumNabytiPravomoci { get; set; }

        public DateTime? DatumPlatnostiDo { get; set; }

        public int TypID { get; set; }

        public string KdoVydalDokument { get; set; }

        public string CisloJednaci { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public int AutorID { get; set; }
        /// <summary>
        /// Expression-bodied constant, so every instance reports Doklad_Ke_Stavbe.
        /// </summary>
        public TypLoggableEnum TypLoggable => TypLoggableEnum.Doklad_Ke_Stavbe;
    }
}
