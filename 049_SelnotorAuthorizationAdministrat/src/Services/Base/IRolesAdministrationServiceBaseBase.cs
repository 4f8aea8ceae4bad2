/*
 * Asynchronous contract to insert roles from insert models, and to update or delete them by
 * integer ID.
 */
using System;
using System.Threading.Tasks;

namespace Selnotor.Authorization.Administration.API.Services.Base
{
    /// <summary>
    /// The constraints bind the role, both models and the right type to one shared TUserRightEnum,
    /// so their rights lists agree.
    /// </summary>
    public interface IRolesAdministrationServiceBaseBase<TRole, TRoleInsertDTO, TRoleUpdateDTO, TUserRight, TUserRightEnum>
    where TRole : Selnotor.Authorization.API.Models.Base.Base.RoleBaseBase<TUserRight, TUserRightEnum>
    where TRoleInsertDTO : Models.Insert.RoleInsertDTOBase<TUserRightEnum>
    where TRoleUpdateDTO : Models.Update.RoleUpdateDTOBase<TUserRightEnum>
    where TUserRight : Selnotor.Authorization.API.Models.Base.UserRightBase<TUserRightEnum>
    where TUserRightEnum : Enum
    {
        Task<int> Insert(TRoleInsertDTO data);
        Task Update(int ID, TRoleUpdateDTO data);
        Task Delete(int ID);
    }
}
