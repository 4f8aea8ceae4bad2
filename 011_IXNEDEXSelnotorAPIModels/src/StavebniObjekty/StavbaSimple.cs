/*
 * Construction reference with only the NamedEntity members.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    public class StavbaSimple : NamedEntity
    {
    }
}
