namespace Selnotor.Authorization.API.Models.Base
{
    using Selnotor.Authorization.API.Models.Base.Base;

    /// <summary>
    /// Obecný model pro globální roli.
    /// </summary>
    public class GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum> : RoleBase<TGlobalUserRight, TGlobalUserRightEnum>
        where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
        where TGlobalUserRightEnum : System.Enum
    {
    }
}
