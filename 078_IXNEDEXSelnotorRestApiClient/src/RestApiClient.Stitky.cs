/*
 * Each label call hands its arguments in order to the shared PostAsync helper. The typed calls get
 * back the label types or the new label's int from the deserialized reply, and UpdateStitekAsync
 * ignores any reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Labels (štítky): their types, insert and update
    public partial class RestApiClient
    {
        public Task<List<TypStitku>> GetAllTypyStitkuAsync() => PostAsync<List<TypStitku>>("GetAllTypyStitku");
        public Task<int> InsertStitekAsync(StitekInsertDTO body) => PostAsync<int>("InsertStitek", body);
        public Task UpdateStitekAsync(int stitekID, StitekUpdateDTO body) => PostAsync("UpdateStitek", stitekID, body);
    }
}
