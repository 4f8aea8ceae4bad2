/*
 * Flattens a dictionary from roles to their TypOpravneniSimple lists into a serializable model of
 * roles, distinct permission types and ID relations; the mapper here only converts in that one
 * direction.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;

namespace IXNEDEX.Selnotor.RestApi.Models.Authorization.RoleTypOpravneni
{
    public class RoleOpravneniPodepsatZaznamRestApiMapper
    {
        /// <summary>
        /// Each dictionary entry becomes one Relations pair keyed by the role's ID.
        /// </summary>
        public RoleOpravneniPodepsatZaznamRestApiModel Map(Dictionary<Role, List<TypOpravneniSimple>> dict)
        {
            return dict.ToRestApiModel<RoleOpravneniPodepsatZaznamRestApiModel, Role, TypOpravneniSimple>();
        }
    }
    
    public class RoleOpravneniPodepsatZaznamRestApiModel : IDictionaryWithListRestApiModel<Role, TypOpravneniSimple>
    {
        public List<Role> Keys { get; set; }
        public List<TypOpravneniSimple> Values { get; set; }
        public List<KeyValuePair<int, List<int>>> Relations { get; set; }
    }
}
