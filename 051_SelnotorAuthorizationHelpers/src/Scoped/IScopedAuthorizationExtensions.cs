/*
 * Turns scoped authorization info into a map from each scope to its effective rights.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authorization.API;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Scoped;

public static class IScopedAuthorizationExtensions
{
    public static Dictionary<TAuthorizationScope, List<TUserRight>> GetScopedRights<TAuthorizationScope, TRole, TUserRight,
        TUserRightEnum>(this IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data)
        where TAuthorizationScope : IAuthorizationScope
        where TRole : RoleBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : Enum
    {
        // The roles, added rights and removed rights are passed as they stand to
        // JoinAllScopedRights, which builds the dictionary. The scoped service calls this again on
        // every query rather than caching the result.
        return AuthorizationInfoHelpers.JoinAllScopedRights<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>(data.Roles, data.AddedRights, data.RemovedRights);
    }
}
