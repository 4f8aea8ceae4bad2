/*
 * Insert model for global roles that adds nothing to RoleInsertDTOBase.
 */
namespace Selnotor.Authorization.Administration.API.Models.Insert
{
    public class GlobalRoleInsertDTOBase<TGlobalUserRightEnum> : RoleInsertDTOBase<TGlobalUserRightEnum>
    where TGlobalUserRightEnum : System.Enum
    {

    }
}
