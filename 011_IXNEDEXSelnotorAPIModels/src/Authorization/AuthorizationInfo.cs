using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Selnotor.Authorization.API.Models.Sample;

namespace IXNEDEX.Selnotor.API.Models.Authorization
{
    /// <summary>
    /// Authorization info with use of enums for UserRights names,
    /// Authorization Scopes as numbers and
    /// Sample Authorization Logins
    /// </summary>
    public class AuthorizationInfo : AuthorizationInfoBase<GlobalAuthorizationInfo, ScopedAuthorizationInfo,
        AuthorizationScope, GlobalRole, Role, GlobalUserRight, UserRight, GlobalUserRightEnum, UserRightEnum>
    {
    }
}
