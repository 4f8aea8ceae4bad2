/*
 * Client calls for listing a construction's work groups and inserting or updating machine-type
 * categories, each sent through PostAsync under its own name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Work groups of a construction; machine-type categories
    public partial class RestApiClient
    {
        /// <summary>
        /// The groups are selected by construction ID (stavbaID).
        /// </summary>
        public Task<List<PracovniSkupina>> GetAllPracovniSkupinyAsync(int stavbaID) => PostAsync<List<PracovniSkupina>>("GetAllPracovniSkupiny", stavbaID);
        public Task InsertKategorieTypuStrojeAsync(KategorieTypuStrojeInsertDTO body) => PostAsync("InsertKategorieTypuStroje", body);
        /// <summary>
        /// The category ID is sent first and the update body second.
        /// </summary>
        public Task UpdateKategorieTypuStrojeAsync(int kategorieID, KategorieTypuStrojeUpdateDTO body) => PostAsync("UpdateKategorieTypuStroje", kategorieID, body);
    }
}
