/*
 * Lookup type with only the NamedEntity members and no extra fields.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    public class TypFidic : NamedEntity
    {
    }
}
