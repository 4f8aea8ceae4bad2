/*
 * Maps per-scope rights and roles from a ScopedAuthorizationInfo onto the Stavba whose
 * StavebniObjekty contain each scope's ID, then filters Stavby by required rights.
 * CalculatePravaNaStavby builds the map that GetAuthorizedStavby reads, and CalculateRoleNaStavby
 * builds a role map the same way. All methods are static and keep no state.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.Authorization.Helpers.Scoped
{
    public class PravaNaStavbyHelper
    {
        public static Dictionary<Stavba, List<UserRight>> CalculatePravaNaStavby(ScopedAuthorizationInfo scopedAuthorizationInfo, List<Stavba> stavby)
        {
            Dictionary<Stavba, List<UserRight>> pravaNaStavby = new Dictionary<Stavba, List<UserRight>>();

            foreach (var soScopedPrava in scopedAuthorizationInfo.Rights)
            {
                int soID = soScopedPrava.Key.ID;
                var rights = soScopedPrava.Value;

                // Find returns the first match, so a scope ID present in several Stavby counts
                // only for the earliest one in the list. A scope with no matching Stavba is
                // skipped, and a Stavba with no scopes gets no entry.
                var stavba = stavby.Find(item => item.StavebniObjekty.GetIDs().Contains(soID));

                if (stavba != null)
                {
                    if (!pravaNaStavby.ContainsKey(stavba))
                    {
                        pravaNaStavby[stavba] = new List<UserRight>();
                    }
                    // Union merges the rights from several scopes of one Stavba and drops
                    // duplicates by UserRight equality.
                    pravaNaStavby[stavba] = pravaNaStavby[stavba].Union(rights).ToList();
                }
            }
            return pravaNaStavby;
        }
        public static Dictionary<Stavba, List<Role>> CalculateRoleNaStavby(ScopedAuthorizationInfo scopedAuthorizationInfo, List<Stavba> stavby)
        {
            Dictionary<Stavba, List<Role>> roleNaStavby = new Dictionary<Stavba, List<Role>>();

            foreach (var scopeRole in scopedAuthorizationInfo.Roles)
            {
                int soID = scopeRole.Key.ID;
                var roles = scopeRole.Value;

                var stavba = stavby.Find(item => item.StavebniObjekty.GetIDs().Contains(soID));

                if (stavba != null)
                {
                    if (!roleNaStavby.ContainsKey(stavba))
                    {
                        roleNaStavby[stavba] = new List<Role>();
                    }
                    // This is the same merge as for rights, with roles deduplicated by Role
                    // equality.
                    roleNaStavby[stavba] = roleNaStavby[stavba].Union(roles).ToList();
                }
            }
            return roleNaStavby;
        }

        /// <summary>
        /// A Stavba qualifies if it holds any one of the required rights, compared by ID against
        /// the enum's integer value. For example, rights {2,5} and required {5,7} intersect on 5,
        /// so that Stavba is included. An empty requiredRights yields an empty list.
        /// </summary>
        public static List<Stavba> GetAuthorizedStavby(Dictionary<Stavba, List<UserRight>> pravaNaStavby, List<UserRightEnum> requiredRights)
        {
            List<Stavba> authorizedStavby = new List<Stavba>();

            foreach (var stavba in pravaNaStavby.Keys.ToList())
            {
                List<int> rightsIds = pravaNaStavby[stavba].GetIDs();
                List<int> requiredRightsIds = requiredRights.Select(right => (int)right).ToList();

                var authorizedRightsIntersectIDs = rightsIds.Intersect(requiredRightsIds);

                if (authorizedRightsIntersectIDs.Any())
                {
                    authorizedStavby.Add(stavba);
                }
            }
            return authorizedStavby;
        }
    }
}
