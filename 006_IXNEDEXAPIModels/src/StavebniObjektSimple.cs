using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.API.Models
{
  /// <summary>
  /// This is a separate type from the same-named class in IXNEDEX.Selnotor.API.Models.StavebniObjekty
  /// that ZaznamBase uses.
  /// </summary>
  public class StavebniObjektSimple:NamedEntity
  {
    public RadaSO Rada { get; set; }
  }
}
