using Selnotor.Authorization.API.Models.Base;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Global
{
    /// <summary>
    /// GlobalRole with use of enums for UserRightEnum values
    /// </summary>
    public class GlobalRole : GlobalRoleBase<GlobalUserRight, GlobalUserRightEnum>
    {
    }
}
