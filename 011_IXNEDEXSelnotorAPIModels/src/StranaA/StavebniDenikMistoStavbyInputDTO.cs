/*
 * Input counterpart of the place of construction. Cadastral areas are given by ID in a list that
 * starts empty rather than null unless it is set to null.
 */
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.StranaA
{
    public class StavebniDenikMistoStavbyInputDTO
    {
        public double? StaniceniOd { get; set; }

        public double? StaniceniDo { get; set; }

        public List<int> KatastralniUzemiIDs { get; set; } = new List<int>();

        public string MistoStavby { get; set; }

        public string PoznamkaKMistuStavby { get; set; }
    }
}
