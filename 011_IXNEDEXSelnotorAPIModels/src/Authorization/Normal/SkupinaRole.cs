/*
 * A SkupinaRoleSimple that also lists its roles as RoleSimpleSTypyOpravneni.
 */
using System.Collections.Generic;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class SkupinaRole : SkupinaRoleSimple
    {
        public List<RoleSimpleSTypyOpravneni> Role { get; set; }
    }
}
