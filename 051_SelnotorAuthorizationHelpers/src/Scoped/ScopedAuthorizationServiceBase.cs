/*
 * Answers scoped right queries either from a precomputed scope-to-rights dictionary or from scoped
 * authorization info. The info-based overloads rebuild that dictionary through GetScopedRights on
 * every call, so HasRights over n rights rebuilds it n times. Scopes are found by ID, and a
 * missing scope is treated as having no rights. Rights are compared by converting the enum value
 * to int and matching it against the right's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;

namespace Selnotor.Authorization.Helpers.Scoped;

public class ScopedAuthorizationServiceBase<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> : IScopedAuthorizationService<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>
    where TAuthorizationScope : class, IAuthorizationScope
    where TRole : RoleBase<TUserRight, TUserRightEnum>
    where TUserRight : UserRightBase<TUserRightEnum>
    where TUserRightEnum : Enum
{
    /// <summary>
    /// Keeps only scopes whose rights list is non-empty; a null list would throw in Any().
    /// </summary>
    public List<TAuthorizationScope> GetAccessibleAuthorizationScopes(Dictionary<TAuthorizationScope, List<TUserRight>> data)
    {
        return data.Where(kvp => kvp.Value.Any()).ToDictionary(kvp => kvp.Key, kvp => kvp.Value).Keys.ToList();
    }

    /// <summary>
    /// An empty requiredRights list makes HasRights true, so this returns every scope with at least
    /// one right, whereas the info-based overload returns none in that case.
    /// </summary>
    public List<TAuthorizationScope> GetAccessibleAuthorizationScopes(Dictionary<TAuthorizationScope, List<TUserRight>> data, List<TUserRightEnum> requiredRights)
    {
        var dataKeys = GetAccessibleAuthorizationScopes(data);
        var dataKeysFiltered = new List<TAuthorizationScope>();

        foreach (var scope in dataKeys)
            if (HasRights(data, requiredRights, scope.ID))
                dataKeysFiltered.Add(scope);

        return dataKeysFiltered;
    }

    public List<TUserRight> GetRightsForScope(Dictionary<TAuthorizationScope, List<TUserRight>> rightsForAuthorizationScopes, int scopeID)
    {
        // Finds the key by ID, so callers only need an int; if several keys share the ID, the
        // first wins.
        var scope = rightsForAuthorizationScopes.Keys.ToList().Find(s => s.ID == scopeID);
        if (scope == null)
            return new List<TUserRight>();

        // Returns the list stored in the dictionary, not a copy.
        return rightsForAuthorizationScopes[scope];
    }

    public bool HasRights(Dictionary<TAuthorizationScope, List<TUserRight>> data, List<TUserRightEnum> requiredRights, int scopeID)
    {
        return requiredRights.All(right => HasRight(data, right, scopeID));
    }

    public bool HasRight(Dictionary<TAuthorizationScope, List<TUserRight>> data, TUserRightEnum requiredRight, int scopeID)
    {
        // Example: requiredRight with value 4 is true only if the scope's rights include one with
        // ID 4; a missing scope gives an empty list and false.
        return GetRightsForScope(data, scopeID).Where(rightForScope => rightForScope.ID == Convert.ToInt32(requiredRight)).Any();
    }

    public List<TRole> GetRolesForScope(Dictionary<TAuthorizationScope, List<TRole>> rolesForAuthorizationScopes, int scopeID)
    {
        var scope = rolesForAuthorizationScopes.Keys.ToList().Find(s => s.ID == scopeID);
        if (scope == null)
            return new List<TRole>();

        return rolesForAuthorizationScopes[scope];
    }

    public List<TAuthorizationScope> GetAccessibleAuthorizationScopes(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data)
    {
        Dictionary<TAuthorizationScope, List<TUserRight>> rightsForScopes = data.GetScopedRights();
        return GetAccessibleAuthorizationScopes(rightsForScopes);
    }

    /// <summary>
    /// Compares integer IDs directly instead of going through HasRights, so the dictionary is built
    /// only once.
    /// </summary>
    public List<TAuthorizationScope> GetAccessibleAuthorizationScopes(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, List<TUserRightEnum> requiredRights)
    {
        Dictionary<TAuthorizationScope, List<TUserRight>> rightsForScopes = data.GetScopedRights();
        var filteredScopes = new List<TAuthorizationScope>();

        foreach (var kvp in rightsForScopes)
        {
            var scope = kvp.Key;
            var rightsIDs = kvp.Value.Select(right => Convert.ToInt32(right.ID)).ToList();
            var requiredRightsID = requiredRights.Select(rightEnum => Convert.ToInt32(rightEnum)).ToList();

            // Example: rights {1, 2, 4} with required {1, 4} include the scope, required {1, 3}
            // exclude it, and empty required excludes every scope.
            if (requiredRightsID.Any() && requiredRightsID.All(rightID => rightsIDs.Contains(rightID)))
                filteredScopes.Add(scope);
        }

        return filteredScopes;
    }

    public bool HasRight(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, TUserRightEnum requiredRight, int scopeID)
    {
        return GetRightsForScope(data, scopeID).Where(rightForScope => rightForScope.ID == Convert.ToInt32(requiredRight)).Any();
    }

    public bool HasRights(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, List<TUserRightEnum> requiredRights, int scopeID)
    {
        return requiredRights.All(right => HasRight(data, right, scopeID));
    }

    public List<TUserRight> GetRightsForScope(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, int scopeID)
    {
        var rightsForAuthorizationScopes = data.GetScopedRights();
        // A scope that is not present yields null here, which is turned into an empty list so that
        // HasRight simply answers false.
        var scope = rightsForAuthorizationScopes.Keys.Where(key => key.ID == scopeID).FirstOrDefault();

        if (scope == null)
            return new List<TUserRight>();

        return rightsForAuthorizationScopes[scope];
    }

    public List<TRole> GetRolesForScope(IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> data, int scopeID)
    {
        // Passes data.Roles straight to the dictionary overload, so the roles are expected to
        // already be grouped by scope.
        return GetRolesForScope(data.Roles, scopeID);
    }
}
