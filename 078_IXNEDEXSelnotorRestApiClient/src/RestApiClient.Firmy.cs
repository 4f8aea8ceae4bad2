/*
 * Client calls for companies. Each one calls PostAsync under its own name minus Async.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Firmy;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Companies (firmy): list with logos, types, insert and update
    public partial class RestApiClient
    {
        public Task<List<FirmaWithLogo>> GetAllFirmyWithLogoAsync() => PostAsync<List<FirmaWithLogo>>("GetAllFirmyWithLogo");
        public Task<List<TypFirmy>> GetAllTypyFirmyAsync() => PostAsync<List<TypFirmy>>("GetAllTypyFirmy");
        /// <summary>
        /// The insert returns an int from the server.
        /// </summary>
        public Task<int> InsertFirmaAsync(FirmaInsertDTO body) => PostAsync<int>("InsertFirma", body);
        /// <summary>
        /// The update sends the company ID and then the body.
        /// </summary>
        public Task UpdateFirmaAsync(int firmaID, FirmaUpdateDTO body) => PostAsync("UpdateFirma", firmaID, body);
    }
}
