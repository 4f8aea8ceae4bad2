/*
 * Extends RoleSimple with the same KomunikacniStrana, Profese and SkupinaRole members as Role,
 * plus PovinneTypyOpraveni, but without the RoleBase user rights.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Shared;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class RoleSimpleSTypyOpravneni : RoleSimple
    {
        public KomunikacniStrana KomunikacniStrana { get; set; }
        public bool Profese { get; set; }
        public SkupinaRoleSimple SkupinaRole { get; set; }
        public List<TypOpravneniSimple> PovinneTypyOpraveni { get; set; }
    }
}
