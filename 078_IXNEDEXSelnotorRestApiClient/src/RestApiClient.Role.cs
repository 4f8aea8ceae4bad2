/*
 * Client calls for global user rights and roles, the role setting for signing records, and the
 * ČKAIT fields with their allowed construction-object series (řady SO). Each method calls
 * PostAsync with its own name minus Async.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Global.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.RoleTypOpravneni;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Global roles and their rights; settings of roles and ČKAIT fields for signing records
    public partial class RestApiClient
    {
        public Task<List<GlobalUserRight>> GetAllGlobalUserRightsAsync() => PostAsync<List<GlobalUserRight>>("GetAllGlobalUserRights");
        public Task UpdateGlobalRoleAsync(int globalRoleID, GlobalRoleUpdateDTO body) => PostAsync("UpdateGlobalRole", globalRoleID, body);
        /// <summary>
        /// The role setting for signing records is sent as one body model, with no separate ID
        /// argument.
        /// </summary>
        public Task SetRoleOpravneniPodepsatZaznamAsync(RoleOpravneniPodepsatZaznamRestApiModel body) => PostAsync("SetRoleOpravneniPodepsatZaznam", body);
        public Task<List<OborOpravneniWithRadaSO>> GetAllOboryAutorizaceCkaitWithRadySOAsync() => PostAsync<List<OborOpravneniWithRadaSO>>("GetAllOboryAutorizaceCkaitWithRadySO");
        public Task<List<RadaSO>> GetAllRadySOAsync() => PostAsync<List<RadaSO>>("GetAllRadySO");
        /// <summary>
        /// Sends a field ID and the full list of series IDs to allow for it; an empty list is
        /// passed on as it is.
        /// </summary>
        public Task SetOborAutorizaceCkaitPovoleneRadySOAsync(int oborID, List<int> radaSOIDs) => PostAsync("SetOborAutorizaceCkaitPovoleneRadySO", oborID, radaSOIDs);
    }
}
