/*
 * Pairs a construction's name with its list of simple building-object entries, so both can be
 * handed to a report as one object.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;

namespace IXNEDEX.Selnotor.Reports.API.Models.StavebniObjekty.StavebniObjektyNaStavbe
{
    public class StavebniObjektyReportDTO
    {
        public string NazevStavby { get; set; }
        public List<StavebniObjektSimple> StavebniObjekty { get; set; }
    }
}
