namespace Selnotor.Authorization.API.Services.Roles.Base
{
    /// <summary>
    /// Common base of the role services; the scoped and global variants add their own members.
    /// </summary>
    public interface IRolesServiceBaseBase<TRole, TUserRight, TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
    }
}
