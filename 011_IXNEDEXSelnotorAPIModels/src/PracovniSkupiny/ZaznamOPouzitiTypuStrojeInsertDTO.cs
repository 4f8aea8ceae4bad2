/*
 * Insert payload that links a machine type, building object, daily record and work group by
 * integer ID, with the record's date and a count.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny
{
    public class ZaznamOPouzitiTypuStrojeInsertDTO
    {
        public int TypStrojeID { get; set; }

        public int StavebniObjektID { get; set; }

        public int DenniZaznamID { get; set; }

        public DateTime DatumDennihoZaznamu { get; set; }

        public int Pocet { get; set; }

        public int PracovniSkupinaID { get; set; }
    }
}
