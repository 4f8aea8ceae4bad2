/*
 * Defines the scoped authorization contract, in which rights hold only for a particular scope
 * identified by an integer ID. Implementations answer three kinds of query: does the user hold a
 * right in one scope, which rights do they hold there, and which scopes they can reach at all or
 * with specific rights.
 */
using System;
using System.Collections.Generic;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Scoped;

public interface IScopedAuthorizationService<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>
    where TAuthorizationScope : class, IAuthorizationScope
    where TRole : RoleBase<TUserRight, TUserRightEnum>
    where TUserRight : UserRightBase<TUserRightEnum>
    where TUserRightEnum : Enum
{
    #region Pregledavanje miesta za koja je uporabnik autoriziran *preko veze za Specificna Prava za Mesto
    /// <summary>
    /// scopeID is compared with the scope's ID; an unknown scope should behave as a scope with no
    /// rights.
    /// </summary>
    bool HasRight(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, TUserRightEnum right, int scopeID);
    bool HasRights(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, List<TUserRightEnum> requiredRights, int scopeID);
    List<TUserRight> GetRightsForScope(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, int scopeID);
    List<TAuthorizationScope> GetAccessibleAuthorizationScopes(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data);
    /// <summary>
    /// Unlike the single-argument overload, this filters scopes to those carrying every listed
    /// right.
    /// </summary>
    List<TAuthorizationScope> GetAccessibleAuthorizationScopes(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, List<TUserRightEnum> rights);
    #endregion
}
