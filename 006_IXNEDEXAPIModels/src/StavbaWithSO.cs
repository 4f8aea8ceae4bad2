/*
 * Extends StavbaSimple with a list of StavebniObjektWithDetails, which starts null until assigned.
 */
using System.Collections.Generic;

namespace IXNEDEX.API.Models
{
  public class StavbaWithSO:StavbaSimple
  {
    public List<StavebniObjektWithDetails> StavebniObjekty { get; set; }
  }
}
