/*
 * Client calls for diary attachments (přílohy) and their types. Each method calls PostAsync with
 * its own name minus Async and its arguments in order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Attachments of a diary (přílohy ke stavebnímu deníku)
    public partial class RestApiClient
    {
        public Task<List<TypPrilohyKeStavebnimuDeniku>> GetAllTypyPrilohKeStavebnimuDenikuAsync() => PostAsync<List<TypPrilohyKeStavebnimuDeniku>>("GetAllTypyPrilohKeStavebnimuDeniku");
        /// <summary>
        /// Lists the attachments of one construction object; the list items are a different type
        /// from the single-attachment result below.
        /// </summary>
        public Task<List<PrilohaKeStavebnimuDeniku>> GetPrilohyKeStavebnimuDenikuAsync(int stavebniObjektID) => PostAsync<List<PrilohaKeStavebnimuDeniku>>("GetPrilohyKeStavebnimuDeniku", stavebniObjektID);
        /// <summary>
        /// Fetches one attachment by ID as PrilohaKeStavebnimuDenikuWithData, the type that carries
        /// the data.
        /// </summary>
        public Task<PrilohaKeStavebnimuDenikuWithData> GetPrilohaKeStavebnimuDenikuAsync(int prilohaID) => PostAsync<PrilohaKeStavebnimuDenikuWithData>("GetPrilohaKeStavebnimuDeniku", prilohaID);
        public Task InsertPrilohaKeStavebnimuDenikuAsync(PrilohaKeStavebnimuDenikuInsertDTO body) => PostAsync("InsertPrilohaKeStavebnimuDeniku", body);
        /// <summary>
        /// The attachment ID comes first and the update body second.
        /// </summary>
        public Task UpdatePrilohaKeStavebnimuDenikuAsync(int prilohaID, PrilohaKeStavebnimuDenikuUpdateDTO body) => PostAsync("UpdatePrilohaKeStavebnimuDeniku", prilohaID, body);
        public Task DeletePrilohaKeStavebnimuDenikuAsync(int prilohaID) => PostAsync("DeletePrilohaKeStavebnimuDeniku", prilohaID);
    }
}
