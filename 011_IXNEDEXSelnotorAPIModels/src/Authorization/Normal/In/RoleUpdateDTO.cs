using Selnotor.Authorization.Administration.API.Models.Update;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal.In
{
    /// <summary>
    /// RoleUpdateDTO with use of enums for UserRightEnum values
    /// </summary>
    public class RoleUpdateDTO : RoleUpdateDTOBase<UserRightEnum>
    {
    }
}
