namespace Selnotor.Authorization.API.Models.Base
{
    using Selnotor.Authorization.API.Models.Base.Base;

    /// <summary>
    /// Obecný model pro roli.
    /// </summary>
    public class RoleBase<TUserRight, TUserRightEnum> : RoleBaseBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
    }
}
