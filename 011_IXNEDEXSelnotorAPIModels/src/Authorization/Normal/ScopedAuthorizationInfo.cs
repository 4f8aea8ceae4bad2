/*
 * Closes ScopedAuthorizationInfoBase over this namespace's AuthorizationScope, Role, UserRight and
 * UserRightEnum types.
 */
using Selnotor.Authorization.API.Models.Base;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    public class ScopedAuthorizationInfo : ScopedAuthorizationInfoBase<AuthorizationScope, Role, UserRight, UserRightEnum>
    {
    }
}
