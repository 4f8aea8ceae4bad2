using Selnotor.Authorization.API.Models.Base;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Global
{
    /// <summary>
    /// Global Authorization info with use of enums
    /// </summary>
    public class GlobalAuthorizationInfo : GlobalAuthorizationInfoBase<GlobalRole, GlobalUserRight, GlobalUserRightEnum>
    {
    }
}
