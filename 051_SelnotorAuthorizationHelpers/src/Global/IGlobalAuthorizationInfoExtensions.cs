/*
 * Gives global authorization info a single flattened list of effective rights.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Global;

public static class IGlobalAuthorizationInfoExtensions
{
    public static List<TUserRight> GetRights<TRole, TUserRight, TUserRightEnum>(this IGlobalAuthorizationInfo<TRole, TUserRight, TUserRightEnum> data)
        where TRole : GlobalRoleBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : Enum
    {
        // The shared helper JoinAll builds the list from the roles, added rights and removed
        // rights; GlobalAuthorizationServiceBase.HasRight queries it on every call.
        return API.AuthorizationInfoHelpers.JoinAll<TRole, TUserRight, TUserRightEnum>(data.Roles, data.AddedRights, data.RemovedRights);
    }
}
