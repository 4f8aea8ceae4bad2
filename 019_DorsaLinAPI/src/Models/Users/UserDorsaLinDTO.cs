/*
 * Imported user that maps each building object to the roles held on it. Dictionary is only another
 * name for RoleNaSO: both read and write the same property, which meets the
 * IDictionaryWithListModel interface.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using DorsaLin.API.Models.Roles;
using System.Collections.Generic;
using Selnotor.Core.Models;

namespace DorsaLin.API.Models.Users
{
    public class UserDorsaLinDTO : UserDorsaLinDTOBase, IDictionaryWithListModel<StavebniObjektSimple, RoleSimpleImportModel>
    {
        public Dictionary<StavebniObjektSimple, List<RoleSimpleImportModel>> RoleNaSO { get; set; }
        public Dictionary<StavebniObjektSimple, List<RoleSimpleImportModel>> Dictionary { get => RoleNaSO; set => RoleNaSO = value; }
    }
}
