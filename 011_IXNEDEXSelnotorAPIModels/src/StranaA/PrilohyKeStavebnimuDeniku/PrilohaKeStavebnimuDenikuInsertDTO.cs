/*
 * Insert payload for a diary attachment: metadata with the type and building object given by ID,
 * the raw file bytes, and a constant loggable type.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku
{
    public class PrilohaKeStavebnimuDenikuInsertDTO : ILoggableInsertDTO
    {
        public string Nazev { get; set; }

        public string Popis { get; set; }

        public int TypID { get; set; }

        public int StavebniObjektID { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public int AutorID { get; set; }

        /// <summary>
        /// Raw content; on the read side, only PrilohaKeStavebnimuDenikuWithData carries it.
        /// </summary>
        public byte[] Data { get; set; }

        public TypLoggableEnum TypLoggable => TypLoggableEnum.Priloha_Ke_Stavebnimu_Deniku;
    }
}
