/*
 * Defines the contract for global right checks, implemented by GlobalAuthorizationServiceBase.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Global;

public interface IGlobalAuthorizationServiceBase<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
    where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
    where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
    where TGlobalUserRightEnum : Enum
{
    bool HasRight(IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> data, TGlobalUserRightEnum right);
    /// <summary>
    /// Should be true only if every listed right passes HasRight for the same data.
    /// </summary>
    bool HasRights(IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> data, List<TGlobalUserRightEnum> rights);
}
