namespace Selnotor.Authorization.API
{
    using Models.Base;
    using Models.Base.Base;
    using Models.Interfaces;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Static helpers that merge rights from roles with added and removed rights, globally or per
    /// scope. Duplicates are dropped by the rights' equality, so equal rights are removed only when
    /// their type defines equality by value.
    /// </summary>
    public class AuthorizationInfoHelpers
    {
        #region Join rights

        /// <summary>
        /// Spojení práv z předaných rolí. Vrací práva, které jsou distinct.
        /// </summary>
        /// <typeparam name="TRole">Typ role</typeparam>
        /// <typeparam name="TUserRight">Typ práva</typeparam>
        /// <typeparam name="TUserRightEnum">Typ výčtového práva</typeparam>
        /// <param name="roles">Role</param>
        /// <returns>Práva je spojení</returns>
        public static List<TUserRight> Join<TRole, TUserRight, TUserRightEnum>(List<TRole> roles)
             where TRole : RoleBase<TUserRight, TUserRightEnum>
             where TUserRight : UserRightBase<TUserRightEnum>
             where TUserRightEnum : System.Enum
        {
            // Throws if roles is null or if any role has a null Rights list. An empty roles list
            // yields an empty list.
            return roles
                .SelectMany(r => r.Rights)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Spojení práv z předaných rolí, povolených práv a odřebraných práv. Vrací práva, které jsou distinct.
        /// </summary>
        /// <typeparam name="TRole">Typ role</typeparam>
        /// <typeparam name="TUserRight">Typ práva</typeparam>
        /// <typeparam name="TUserRightEnum">Typ výčtového práva</typeparam>
        /// <param name="roles">Role</param>
        /// <param name="addedRights">Povolená práva</param>
        /// <param name="removedRights">Odebraná práva</param>
        /// <returns>Práva je spojení</returns>
        public static List<TUserRight> JoinAll<TRole, TUserRight, TUserRightEnum>(List<TRole> roles, List<TUserRight> addedRights, List<TUserRight> removedRights)
            where TRole : RoleBase<TUserRight, TUserRightEnum>
             where TUserRight : UserRightBase<TUserRightEnum>
             where TUserRightEnum : System.Enum
        {
            // Order matters: removal runs after the union, so a right that is both added and
            // removed ends up removed. For example, role rights {A,B}, added {C}, removed {B,C}
            // give {A}.
            return Join<TRole, TUserRight, TUserRightEnum>(roles).Union(addedRights).ToList().Except(removedRights).ToList();
        }

        /// <summary>
        /// Spojení práv pro jednotlivé oblasti ze seznamů rolí ve výčtovém slovníku, povolených práv pro jednotlivé oblasti ze seznamů práv ve výčtovém slovníku a odřebraných práv pro jednotlivé oblasti ze seznamů práv ve výčtovém slovníku. Vrací slovník seznamů práv, které jsou distinct pro stejnou oblast.
        /// </summary>
        /// <typeparam name="TAuthorizationScope">Typ oblasti</typeparam>
        /// <typeparam name="TRole">Typ role</typeparam>
        /// <typeparam name="TUserRight">Typ práva</typeparam>
        /// <typeparam name="TUserRightEnum">Typ výčtového práva</typeparam>
        /// <param name="rolesForScopes">Role pro oblasti</param>
        /// <param name="addedRightsForScopes">Povolená práva pro oblasti</param>
        /// <param name="removedRightsForScopes">Odřebraná práva pro oblasti</param>
        /// <returns>Slovník práv pro oblasti</returns>
        public static Dictionary<TAuthorizationScope, List<TUserRight>> JoinAllScopedRights<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>(Dictionary<TAuthorizationScope, List<TRole>> rolesForScopes, Dictionary<TAuthorizationScope, List<TUserRight>> addedRightsForScopes, Dictionary<TAuthorizationScope, List<TUserRight>> removedRightsForScopes) 
            where TAuthorizationScope : IAuthorizationScope
            where TRole : RoleBase<TUserRight, TUserRightEnum>
            where TUserRight : UserRightBase<TUserRightEnum>
            where TUserRightEnum : System.Enum
        {
            // Every scope that appears in any of the three dictionaries gets an entry, even when
            // it has no roles.
            var joinScopedRights = new Dictionary<TAuthorizationScope, List<TUserRight>>();

            var rolesForScopesKeys = rolesForScopes.Keys.ToList();
            var addedRightsForScopesKeys = addedRightsForScopes.Keys.ToList();
            var removedRightsForScopesKeys = removedRightsForScopes.Keys.ToList();

            // Scope keys are combined by the scope type's equality, so a scope present only in the
            // added or removed dictionaries is still processed.
            foreach (var scope in rolesForScopesKeys.Union(addedRightsForScopesKeys).Union(removedRightsForScopesKeys).ToList())
            {
                var roles = new List<TRole>();
                // A missing key becomes an empty list, which lets JoinAll run with no null checks.
                if (rolesForScopes.ContainsKey(scope))
                {
                    roles.AddRange(rolesForScopes[scope]);
                }
                var addedRights = new List<TUserRight>();
                if (addedRightsForScopes.ContainsKey(scope))
                {
                    addedRights.AddRange(addedRightsForScopes[scope]);
                }
                var removedRights = new List<TUserRight>();
                if (removedRightsForScopes.ContainsKey(scope))
                {
                    removedRights.AddRange(removedRightsForScopes[scope]);
                }

                var joinedRights = JoinAll<TRole, TUserRight, TUserRightEnum>(roles, addedRights, removedRights);
                joinScopedRights.Add(scope, joinedRights);
            }

            // Scopes whose rights were all removed, or which never had any, are dropped. A caller
            // therefore sees no key rather than an empty list.
            joinScopedRights = joinScopedRights.Where(kvp => kvp.Value.Count > 0).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            return joinScopedRights;
        }

        #endregion Join rights
    }
}
