/*
 * Client calls for work groups, machine types and their categories, recording group usage, and
 * importing constructions, roles and users. Each method calls PostAsync with its own name minus
 * Async and its arguments in order. Updates to one group are split into three calls, one each for
 * basic info, persons and machinery, and each takes the group ID followed by a body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DorsaLin.API.Models.Roles;
using DorsaLin.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.RestApi.Models.Import;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Work groups, machinery, usage recording; import from IXNEDEX
    public partial class RestApiClient
    {
        public Task<PracovniSkupina> GetPracovniSkupinaAsync(int pracovniSkupinaID) => PostAsync<PracovniSkupina>("GetPracovniSkupina", pracovniSkupinaID);
        public Task InsertPracovniSkupinaAsync(PracovniSkupinaInsertDTO body) => PostAsync("InsertPracovniSkupina", body);
        /// <summary>
        /// Changes only the basic info; the persons and machinery of the group go through the two
        /// calls below.
        /// </summary>
        public Task UpdatePracovniSkupinaBasicInfoAsync(int id, PracovniSkupinaUpdateDTO body) => PostAsync("UpdatePracovniSkupinaBasicInfo", id, body);
        public Task UpdatePracovniSkupinaOsobyAsync(int id, PracovniSkupinaOsobyUpdateDTO body) => PostAsync("UpdatePracovniSkupinaOsoby", id, body);
        public Task UpdatePracovniSkupinaMechanizaceAsync(int id, PracovniSkupinaMechanizaceUpdateDTO body) => PostAsync("UpdatePracovniSkupinaMechanizace", id, body);
        public Task<List<TypPracovniSkupiny>> GetAllTypPracovniSkupinyAsync() => PostAsync<List<TypPracovniSkupiny>>("GetAllTypPracovniSkupiny");
        /// <summary>
        /// Lists the groups recorded against one record (zaznam), identified by zaznamID.
        /// </summary>
        public Task<List<PracovniSkupina>> GetZaznamenaneSkupinyAsync(int zaznamID) => PostAsync<List<PracovniSkupina>>("GetZaznamenaneSkupiny", zaznamID);
        /// <summary>
        /// Recording a usage sends only a body and returns no result.
        /// </summary>
        public Task ZaznamenatPouzitiPracovniSkupinyAsync(PouzitiPracovniSkupinyInsertDTO body) => PostAsync("ZaznamenatPouzitiPracovniSkupiny", body);
        /// <summary>
        /// Machine types are listed per construction (stavbaID), while GetTypStroje fetches a
        /// single type by its own ID.
        /// </summary>
        public Task<List<TypStroje>> GetAllTypStrojeAsync(int stavbaID) => PostAsync<List<TypStroje>>("GetAllTypStroje", stavbaID);
        public Task<TypStroje> GetTypStrojeAsync(int typStrojeID) => PostAsync<TypStroje>("GetTypStroje", typStrojeID);
        public Task InsertTypStrojeAsync(TypStrojeInsertDTO body) => PostAsync("InsertTypStroje", body);
        public Task UpdateTypStrojeAsync(int id, TypStrojeUpdateDTO body) => PostAsync("UpdateTypStroje", id, body);
        /// <summary>
        /// Returns only the top-level categories.
        /// </summary>
        public Task<List<KategorieTypuStroje>> GetAllTopLevelKategorieTypuStrojuAsync() => PostAsync<List<KategorieTypuStroje>>("GetAllTopLevelKategorieTypuStroju");
        public Task DeleteKategorieTypuStrojeAsync(int kategorieID) => PostAsync("DeleteKategorieTypuStroje", kategorieID);

        /// <summary>
        /// The import calls take no arguments, and each returns its own result model.
        /// </summary>
        public Task<StavbyImportResult> ImportAllStavbyStavebniObjektyAsync() => PostAsync<StavbyImportResult>("ImportAllStavbyStavebniObjekty");
        public Task<SkupinaRoleImportResult> ImportAllSkupinyRoleAsync() => PostAsync<SkupinaRoleImportResult>("ImportAllSkupinyRole");
        public Task<RolesImportResult> ImportAllRolesAsync() => PostAsync<RolesImportResult>("ImportAllRoles");
        public Task<UsersImportResultRestApiModel> ImportAllUsersAsync() => PostAsync<UsersImportResultRestApiModel>("ImportAllUsers");
        /// <summary>
        /// Unlike the other imports, this one returns the users themselves as a list.
        /// </summary>
        public Task<List<User>> ImportAllUsersRolesAsync() => PostAsync<List<User>>("ImportAllUsersRoles");
    }
}
