/*
 * Client calls that list, insert, update and delete qualified timestamp sources. Every call goes
 * through PostAsync under its own endpoint name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Sources of qualified timestamps (TSA accounts) of the logged-in user
    public partial class RestApiClient
    {
        public Task<List<ZdrojKvalifikovanychCasovychRazitekFull>> GetAllZdrojeKvalifikovanychCasovychRazitekAsync() => PostAsync<List<ZdrojKvalifikovanychCasovychRazitekFull>>("GetAllZdrojeKvalifikovanychCasovychRazitek");
        public Task InsertZdrojKvalifikovanychCasovychRazitekAsync(ZdrojKvalifikovanychCasovychRazitekInsertDTO body) => PostAsync("InsertZdrojKvalifikovanychCasovychRazitek", body);
        /// <summary>
        /// The record ID and the update body are sent as two separate arguments, in that order.
        /// </summary>
        public Task UpdateZdrojKvalifikovanychCasovychRazitekAsync(int id, ZdrojKvalifikovanychCasovychRazitekUpdateDTO body) => PostAsync("UpdateZdrojKvalifikovanychCasovychRazitek", id, body);
        public Task DeleteZdrojKvalifikovanychCasovychRazitekAsync(int id) => PostAsync("DeleteZdrojKvalifikovanychCasovychRazitek", id);
    }
}
