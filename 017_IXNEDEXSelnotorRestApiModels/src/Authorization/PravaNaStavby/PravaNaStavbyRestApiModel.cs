/*
 * Serializable form of a dictionary from each Stavba to its UserRight list: both sides are sent as
 * plain lists, and Relations maps each Stavba ID to UserRight IDs.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;

namespace IXNEDEX.Selnotor.RestApi.Models.Authorization.PravaNaStavby
{
    public class PravaNaStavbyRestApiModel : IDictionaryWithListRestApiModel<Stavba, UserRight>
    {
        public List<Stavba> Keys { get; set; }
        public List<UserRight> Values { get; set; }
        public List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }
}
