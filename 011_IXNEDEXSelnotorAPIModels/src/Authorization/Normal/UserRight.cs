using Selnotor.Authorization.API.Models.Base;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    /// <summary>
    /// ID values are from enum UserRightEnum
    /// </summary>
    public class UserRight : UserRightBase<UserRightEnum>
    {
    }
}
