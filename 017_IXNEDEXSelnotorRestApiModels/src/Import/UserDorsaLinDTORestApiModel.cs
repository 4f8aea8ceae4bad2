/*
 * Serializable form of one imported user's dictionary from StavebniObjektSimple to
 * RoleSimpleImportModel lists, sent as Keys and Values with Relations linking them by ID.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;
using DorsaLin.API.Models.Roles;

namespace IXNEDEX.Selnotor.RestApi.Models.Import
{
    public class UserDorsaLinDTORestApiModel : IDictionaryWithListRestApiModel<StavebniObjektSimple, RoleSimpleImportModel>
    {
        public List<StavebniObjektSimple> Keys { get; set; }
        public List<RoleSimpleImportModel> Values { get; set; }
        public List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }
}
