using Selnotor.Authorization.API.Models.Base;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Global
{
    /// <summary>
    /// GlobalUserRight with use of enums for UserRightEnum values
    /// </summary>
    public class GlobalUserRight : UserRightBase<GlobalUserRightEnum>
    {
    }
}
