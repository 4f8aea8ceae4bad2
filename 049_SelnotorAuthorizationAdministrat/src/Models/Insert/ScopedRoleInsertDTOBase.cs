/*
 * Insert model for scoped roles that adds the ID of the role's scope.
 */
namespace Selnotor.Authorization.Administration.API.Models.Insert
{
    public class ScopedRoleInsertDTOBase<TUserRightEnum> : RoleInsertDTOBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
        public int RoleScopeID { get; set; }
    }
}
