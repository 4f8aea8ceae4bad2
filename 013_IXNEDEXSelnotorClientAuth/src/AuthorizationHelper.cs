/*
 * Answers rights questions for the current user. It reads the scoped or global part of the
 * AuthState's authorization info and passes it, along with the caller's rights and scope ID, to
 * the matching authorization service. Nothing is cached, so each call reads the state again and
 * sees any change to it at once. The state's AuthorizationInfo must be non-null before any rights
 * member is used, since it is read without a check.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Authorization.Helpers.Scoped;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.Client.Auth
{
    public class AuthorizationHelper
    {
        private readonly AuthState authState = null;
        private readonly ScopedAuthorizationService scopedAuthorizationService = null;
        private readonly GlobalAuthorizationService globalAuthorizationService = null;

        /// <summary>
        /// Stores the three dependencies as given without validating them, so a null argument only
        /// fails when a member that uses it is first called.
        /// </summary>
        public AuthorizationHelper(AuthState authState,
            ScopedAuthorizationService scopedAuthorizationService,
            GlobalAuthorizationService globalAuthorizationService)
        {
            this.authState = authState;

            this.scopedAuthorizationService = scopedAuthorizationService;
            this.globalAuthorizationService = globalAuthorizationService;
        }

        /// <summary>
        /// Every access reads authState.AuthorizationInfo again. All scoped and global methods
        /// below get their rights data only through these two properties.
        /// </summary>
        public ScopedAuthorizationInfo ScopedRights => authState.AuthorizationInfo.Scoped;
        public GlobalAuthorizationInfo GlobalRights => authState.AuthorizationInfo.Global;

        public List<AuthorizationScope> GetAccessibleAuthorizationScopes()
        {
            return scopedAuthorizationService.GetAccessibleAuthorizationScopes(ScopedRights);
        }

        /// <summary>
        /// Unlike the overload above, this one narrows the result by the given required rights.
        /// </summary>
        public List<AuthorizationScope> GetAccessibleAuthorizationScopes(
            List<UserRightEnum> requiredRights)
        {
            return scopedAuthorizationService.GetAccessibleAuthorizationScopes(ScopedRights, requiredRights);
        }

        public bool HasRight(UserRightEnum requiredRight, int scopeID)
        {
            return scopedAuthorizationService.HasRight(ScopedRights, requiredRight, scopeID);
        }

        public bool HasRights(List<UserRightEnum> requiredRights, int scopeID)
        {
            return scopedAuthorizationService.HasRights(ScopedRights, requiredRights, scopeID);
        }

        public List<UserRight> GetRights(int scopeID)
        {
            return scopedAuthorizationService.GetRightsForScope(ScopedRights, scopeID);
        }

        public List<Role> GetRoles(int scopeID)
        {
            // Unlike the other scoped calls, this one passes only the Roles list rather than the
            // whole scoped info.
            return scopedAuthorizationService.GetRolesForScope(ScopedRights.Roles, scopeID);
        }

        public bool HasGlobalRight(GlobalUserRightEnum right)
        {
            return globalAuthorizationService.HasRight(GlobalRights, right);
        }

        public bool HasGlobalRights(List<GlobalUserRightEnum> rights)
        {
            return globalAuthorizationService.HasRights(GlobalRights, rights);
        }
    }
}
