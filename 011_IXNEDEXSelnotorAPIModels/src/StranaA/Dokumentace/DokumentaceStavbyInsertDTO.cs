/*
 * Insert payload: the shared input fields plus building object, insert date and author, with a
 * constant loggable type of Dokumentace_Stavby.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;

namespace IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace
{
    public class DokumentaceStavbyInsertDTO : DokumentaceStavbyInputDTO, ILoggableInsertDTO
    {
        public int StavebniObjektID { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public int AutorID { get; set; }
        public TypLoggableEnum TypLoggable => TypLoggableEnum.Dokumentace_Stavby;
    }
}
