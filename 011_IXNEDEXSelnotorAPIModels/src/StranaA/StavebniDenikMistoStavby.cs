/*
 * Place of construction: an optional chainage range as nullable doubles, full cadastral-area
 * objects, and free-text place and note.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Shared.Cuzk;

namespace IXNEDEX.Selnotor.API.Models.StranaA
{
    public class StavebniDenikMistoStavby
    {
        public double? StaniceniOd { get; set; }

        public double? StaniceniDo { get; set; }

        public List<KatastralniUzemi> KatastralniUzemi { get; set; }

        public string MistoStavby { get; set; }

        public string PoznamkaKMistuStavby { get; set; }
    }
}
