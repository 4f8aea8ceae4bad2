/*
 * Empty abstract role input bases, each generic over an enum of user rights; the global and
 * non-global branches share RoleInputDTOBaseBase.
 */
namespace Selnotor.Authorization.Administration.API.Models.Base
{
    public abstract class GlobalRoleInputDTOBase<TUserRightEnum> : RoleInputDTOBaseBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
    }
    public abstract class RoleInputDTOBase<TUserRightEnum> : RoleInputDTOBaseBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
    }
    public abstract class ScopedRoleInputDTOBase<TUserRightEnum> : RoleInputDTOBase<TUserRightEnum>
    where TUserRightEnum : System.Enum
    {
    }
}
