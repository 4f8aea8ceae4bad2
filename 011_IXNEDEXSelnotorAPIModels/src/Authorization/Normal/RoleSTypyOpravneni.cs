/*
 * A full Role that also carries a list of TypOpravneniSimple in PovinneTypyOpraveni.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class RoleSTypyOpravneni: Role
    {
        public List<TypOpravneniSimple> PovinneTypyOpraveni { get; set; }
    }
}
