/*
 * Insert model that takes the user-rights list from RoleInputDTOBase unchanged; the other insert
 * models extend it.
 */
namespace Selnotor.Authorization.Administration.API.Models.Insert
{
    public class RoleInsertDTOBase<TUserRightEnum> : Selnotor.Authorization.Administration.API.Models.Base.RoleInputDTOBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {

    }
}
