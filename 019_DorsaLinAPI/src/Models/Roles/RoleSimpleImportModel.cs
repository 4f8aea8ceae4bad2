/*
 * Role record used in imports: a named entity with its communicating party, its role group and a
 * bool profession flag.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Shared;
using Selnotor.Core.Models;

namespace DorsaLin.API.Models.Roles
{
    public class RoleSimpleImportModel : NamedEntity
    {
        public KomunikacniStrana KomunikacniStrana { get; set; }
        public SkupinaRoleSimple SkupinaRole { get; set; }
        public bool Profese { get; set; }
    }
}
