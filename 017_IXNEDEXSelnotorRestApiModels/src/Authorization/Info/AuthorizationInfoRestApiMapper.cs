/*
 * Converts AuthorizationInfo to and from a serializable model. The user ID and global roles are
 * copied across directly, while the scoped scope-to-roles dictionary is flattened into Keys,
 * Values and Relations by the shared extension methods.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;

namespace IXNEDEX.Selnotor.RestApi.Models.Authorization.Info
{
    public class AuthorizationInfoRestApiModel : IDictionaryWithListRestApiModel<AuthorizationScope, Role>
    {
        public int UserID { get; set; }
        public List<GlobalRole> GlobalRoles { get; set; }
        public List<AuthorizationScope> Keys { get; set; }
        public List<Role> Values { get; set; }
        public List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }

    public class AuthorizationInfoRestApiMapper
    {
        /// <summary>
        /// Rebuilds the scoped roles dictionary by resolving the IDs in each Relations entry
        /// against Keys and Values, so every referenced ID must appear in those lists.
        /// </summary>
        public static AuthorizationInfo Map(AuthorizationInfoRestApiModel restApiModel)
        {
            return new AuthorizationInfo
            {
                ID = restApiModel.UserID,
                Global = new GlobalAuthorizationInfo
                {
                    Roles = restApiModel.GlobalRoles
                },
                Scoped = new ScopedAuthorizationInfo
                {
                    Roles = restApiModel.FromRestApiModel<AuthorizationInfoRestApiModel, AuthorizationScope, Role>()
                }
            };
        }

        public static AuthorizationInfoRestApiModel Map(AuthorizationInfo data)
        {
            // The cast expects Scoped to hold a ScopedAuthorizationInfo; the extension call
            // returns a model with Keys, Values and Relations already filled, and the user fields
            // are set on it afterwards.
            var restApiModel = ((ScopedAuthorizationInfo) data.Scoped).ToRestApiModel<ScopedAuthorizationInfo, AuthorizationInfoRestApiModel, AuthorizationScope, Role>();
            restApiModel.UserID = data.UserID;
            restApiModel.GlobalRoles = data.Global.Roles;

            return restApiModel;
        }
    }
}
