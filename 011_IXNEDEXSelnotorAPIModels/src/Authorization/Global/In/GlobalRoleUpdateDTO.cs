using Selnotor.Authorization.Administration.API.Models.Update;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Global.In
{
    /// <summary>
    /// GlobalRoleUpdateDTO with use of enums for UserRightEnum values
    /// </summary>
    public class GlobalRoleUpdateDTO : GlobalRoleUpdateDTOBase<GlobalUserRightEnum>
    {
    }
}
