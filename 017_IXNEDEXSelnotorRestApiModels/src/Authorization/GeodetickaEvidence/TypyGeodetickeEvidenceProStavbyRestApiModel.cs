/*
 * Wire model pairing each Stavba key with its TypGeodetickeEvidence values, in the flat keys,
 * values and ID-relations form that DictionaryWithListRestApiModelExtensions converts to and from
 * a dictionary.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;

namespace IXNEDEX.Selnotor.RestApi.Models.Authorization.GeodetickaEvidence
{
    public class TypyGeodetickeEvidenceProStavbyRestApiModel : IDictionaryWithListRestApiModel<Stavba, TypGeodetickeEvidence>
    {
        public List<Stavba> Keys { get; set; }
        public List<TypGeodetickeEvidence> Values { get; set; }
        public List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }
}
