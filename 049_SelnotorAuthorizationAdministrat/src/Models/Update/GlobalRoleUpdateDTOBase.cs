/*
 * Update model for global roles; everything comes from RoleUpdateDTOBase.
 */
namespace Selnotor.Authorization.Administration.API.Models.Update
{
    public class GlobalRoleUpdateDTOBase<TGlobalUserRightEnum> : RoleUpdateDTOBase<TGlobalUserRightEnum>
    where TGlobalUserRightEnum : System.Enum
    {
    }
}
