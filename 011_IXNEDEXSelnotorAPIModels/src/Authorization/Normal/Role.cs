/*
 * Extends the shared RoleBase, typed by UserRight and UserRightEnum, with a KomunikacniStrana, a
 * Profese flag and its group as SkupinaRoleSimple.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Shared;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class Role : RoleBase<UserRight, UserRightEnum>
    {
        public KomunikacniStrana KomunikacniStrana { get; set; }
        public bool Profese { get; set; }
        public SkupinaRoleSimple SkupinaRole { get; set; }
    }
}
