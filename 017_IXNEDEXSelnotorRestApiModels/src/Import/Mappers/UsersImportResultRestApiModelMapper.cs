/*
 * Converts a users import result to and from its serializable form by mapping each user in the
 * Added, Updated and Deleted lists separately through the dictionary-with-list extensions. Each
 * UserDorsaLinDTO's dictionary from buildings to roles becomes a UserDorsaLinDTORestApiModel with
 * StavebniObjektSimple keys, RoleSimpleImportModel values and ID relations, and the reverse
 * conversion rebuilds it.
 */
using System.Linq;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;
using DorsaLin.API.Models.Base;
using DorsaLin.API.Models.Roles;
using DorsaLin.API.Models.Users;

namespace IXNEDEX.Selnotor.RestApi.Models.Import.Mappers
{
    public class UsersImportResultRestApiModelMapper
    {
        /// <summary>
        /// Uses the model-level overload, which reads each user's Dictionary property. The three
        /// lists are converted independently, so a role shared by several users is repeated in each
        /// user's Values.
        /// </summary>
        public static UsersImportResultRestApiModel ToRestApiModel(UsersImportResult data)
        {
            return new UsersImportResultRestApiModel
            {
                Added = data.Added.Select(item => item.ToRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
                Updated = data.Updated.Select(item => item.ToRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
                Deleted = data.Deleted.Select(item => item.ToRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
            };
        }

        public static UsersImportResult FromRestApiModel(UsersImportResultRestApiModel data)
        {
            return new UsersImportResult
            {
                Added = data.Added.Select(item => item.FromRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
                Updated = data.Updated.Select(item => item.FromRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel, StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
                Deleted = data.Deleted.Select(item => item.FromRestApiModel<UserDorsaLinDTO, UserDorsaLinDTORestApiModel,  StavebniObjektSimple, RoleSimpleImportModel>()).ToList(),
            };
        }
    }
}
