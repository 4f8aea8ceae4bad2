/*
 * Only the members inherited from NamedEntity; it adds nothing of its own.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Shared;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class RoleSimple : NamedEntity
    {
    }
}
