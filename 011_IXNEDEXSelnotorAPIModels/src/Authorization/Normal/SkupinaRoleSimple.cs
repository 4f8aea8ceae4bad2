/*
 * A NamedEntity that adds nothing; Role and RoleSimpleSTypyOpravneni both reference it.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class SkupinaRoleSimple : NamedEntity
    {
    }
}
