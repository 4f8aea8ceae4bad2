/*
 * Update model that carries RoleInputDTOBase's user-rights list with no additions.
 */
namespace Selnotor.Authorization.Administration.API.Models.Update
{
    public class RoleUpdateDTOBase<TUserRightEnum>
    : Base.RoleInputDTOBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
    }
}
