/*
 * Update model for scoped roles; unlike its insert counterpart, it has no scope ID.
 */
namespace Selnotor.Authorization.Administration.API.Models.Update
{
    public class ScopedRoleUpdateDTOBase<TUserRightEnum> : RoleUpdateDTOBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
    }
}
