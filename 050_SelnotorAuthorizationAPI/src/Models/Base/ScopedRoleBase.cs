namespace Selnotor.Authorization.API.Models.Base
{
    using Selnotor.Authorization.API.Models.Interfaces;
    using Core.Models;

    /// <summary>
    /// Obecný model pro omezenou roli.
    /// </summary>
    public class ScopedRoleBase<TScopedUserRight, TScopedUserRightEnum> : RoleBase<TScopedUserRight, TScopedUserRightEnum>
        where TScopedUserRight : UserRightBase<TScopedUserRightEnum>
        where TScopedUserRightEnum : System.Enum
    {
        /// <summary>
        /// Identifikátor pro oblast případných omezení u role.
        /// </summary>
        public int RoleScopeID { get; set; }
    }
}
