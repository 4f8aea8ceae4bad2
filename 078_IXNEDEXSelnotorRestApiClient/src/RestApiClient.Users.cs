/*
 * User, role and right calls of the REST client, each a one-line wrapper over the shared PostAsync
 * helper. Arguments are passed on unchanged and in the order of the method's parameters, so that
 * order is what the server route receives. The reply is deserialized into the declared model type,
 * or gives default when the body is empty. No state is kept here, and every call goes through the
 * one HttpClient the client was built with.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal.In;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.GeodetickaEvidence;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.PravaNaStavby;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Users, roles, rights and authorization scopes
    public partial class RestApiClient
    {
        public Task<AuthorizationInfoRestApiModel> GetAuthorizationInfoForUserAsync(int userID) => PostAsync<AuthorizationInfoRestApiModel>("GetAuthorizationInfoForUser", userID);
        public Task<List<AuthorizationInfoRestApiModel>> GetAuthorizationInfoAllUsersAsync() => PostAsync<List<AuthorizationInfoRestApiModel>>("GetAuthorizationInfoAllUsers");
        public Task<List<User>> GetAllUsersAsync() => PostAsync<List<User>>("GetAllUsers");
        /// <summary>
        /// includePracovnici is always sent, so a caller that leaves it out still posts true as the
        /// third element, e.g. [right, 12, true] for stavebniObjektID 12.
        /// </summary>
        public Task<List<UserWithRoles>> GetUsersWithRightAsync(UserRightEnum right, int stavebniObjektID, bool includePracovnici = true) => PostAsync<List<UserWithRoles>>("GetUsersWithRight", right, stavebniObjektID, includePracovnici);
        public Task<List<GlobalRole>> GetAllGlobalRolesAsync() => PostAsync<List<GlobalRole>>("GetAllGlobalRoles");
        /// <summary>
        /// The role IDs travel as a nested array after the user ID, e.g. [5, [1, 3]], and a null
        /// list is posted as null.
        /// </summary>
        public Task SetUserGlobalRolesAsync(int userID, List<int> globalRoleIDs) => PostAsync("SetUserGlobalRoles", userID, globalRoleIDs);
        public Task<List<Role>> GetAllRolesAsync() => PostAsync<List<Role>>("GetAllRoles");
        public Task<List<UserRight>> GetAllUserRightsAsync() => PostAsync<List<UserRight>>("GetAllUserRights");
        public Task UpdateRoleAsync(int roleID, RoleUpdateDTO body) => PostAsync("UpdateRole", roleID, body);
        public Task<List<RoleSimpleSTypyOpravneni>> GetAllRoleSimpleSTypyOpravneniAsync() => PostAsync<List<RoleSimpleSTypyOpravneni>>("GetAllRoleSimpleSTypyOpravneni");
        public Task<PravaNaStavbyRestApiModel> GetPravaNaStavbyAsync() => PostAsync<PravaNaStavbyRestApiModel>("GetPravaNaStavby");
        public Task<List<StavebniObjekt>> GetFullAuthorizedScopesForUserRightAsync(UserRightEnum right) => PostAsync<List<StavebniObjekt>>("GetFullAuthorizedScopesForUserRight", right);
        public Task<TypyGeodetickeEvidenceProStavbyRestApiModel> GetAccessibleTypyGeodetickeEvidenceProStavbyAsync() => PostAsync<TypyGeodetickeEvidenceProStavbyRestApiModel>("GetAccessibleTypyGeodetickeEvidenceProStavby");
    }
}
