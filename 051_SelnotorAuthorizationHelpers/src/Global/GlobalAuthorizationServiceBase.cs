/*
 * Checks global rights, which are not tied to any scope. It matches each requested enum value
 * against the rights that IGlobalAuthorizationInfoExtensions.GetRights derives from a user's roles
 * and right adjustments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Global;
public abstract class GlobalAuthorizationServiceBase<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> : IGlobalAuthorizationServiceBase<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
    where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
    where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
    where TGlobalUserRightEnum : Enum
{
    public bool HasRight(IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> data, TGlobalUserRightEnum right)
    {
        if (data == null)
            return false;
        // A right matches when its ID equals the enum's integer value, so enum value 3 matches a
        // right with ID 3.
        return data.GetRights().Where(pravo => pravo.ID == Convert.ToInt32(right)).Any();
    }

    public bool HasRights(IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> data, List<TGlobalUserRightEnum> rights)
    {
        // An empty rights list returns true even when data is null, because All over no elements
        // never calls HasRight.
        return rights.All(right => HasRight(data, right));
    }
}
