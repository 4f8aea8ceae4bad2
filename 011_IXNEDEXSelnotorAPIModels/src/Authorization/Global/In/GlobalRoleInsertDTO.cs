using Selnotor.Authorization.Administration.API.Models.Insert;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Global.In
{
    /// <summary>
    /// GlobalRoleInsertDTO with use of enums for UserRightEnum values
    /// </summary>
    public class GlobalRoleInsertDTO : GlobalRoleInsertDTOBase<GlobalUserRightEnum>
    {
    }
}
