/*
 * Extends StavebniObjektSimple with a StavbaSimple reference that no code here fills in
 * automatically.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.API.Models
{
  public class StavebniObjekt:StavebniObjektSimple
  {
    public StavbaSimple Stavba { get; set; }
  }
}
