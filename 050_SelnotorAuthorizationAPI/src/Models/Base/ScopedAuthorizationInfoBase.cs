namespace Selnotor.Authorization.API.Models.Base
{
    using Selnotor.Authorization.API.Models.Interfaces;
    using Core.Models;
    using System.Collections.Generic;

    /// <summary>
    /// Obecný model pro omezené informace o autorizaci.
    /// </summary>
    /// <typeparam name="TAuthorizationScope">Typ oblasti autorizace.</typeparam>
    /// <typeparam name="TRole">Typ role.</typeparam>
    /// <typeparam name="TUserRight">Typ práva.</typeparam>
    /// <typeparam name="TUserRightEnum">Výčtový typ pro práva.</typeparam>
    public class ScopedAuthorizationInfoBase<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> : IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>, IDictionaryWithListModel<TAuthorizationScope, TRole>
        where TAuthorizationScope : IAuthorizationScope
        where TRole : RoleBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
        /// <summary>
        /// Práva pro jednotlivé oblasti.
        /// </summary>
        public Dictionary<TAuthorizationScope, List<TUserRight>> Rights { get { return AuthorizationInfoHelpers.JoinAllScopedRights<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>(Roles, AddedRights, RemovedRights); } }

        /// <summary>
        /// Role pro jednotlivé oblasti.
        /// </summary>
        public Dictionary<TAuthorizationScope, List<TRole>> Dictionary { get { return Roles; } set { Roles = value; } }

        /// <summary>
        /// Role pro jednotlivé oblasti.
        /// </summary>
        public Dictionary<TAuthorizationScope, List<TRole>> Roles { get; set; } = new Dictionary<TAuthorizationScope, List<TRole>>();

        /// <summary>
        /// Dodatečná práva pro jednotlivé oblasti.
        /// </summary>
        public Dictionary<TAuthorizationScope, List<TUserRight>> AddedRights { get; set; } = new Dictionary<TAuthorizationScope, List<TUserRight>>();

        /// <summary>
        /// Odřazená práva pro jednotlivé oblasti.
        /// </summary>
        public Dictionary<TAuthorizationScope, List<TUserRight>> RemovedRights { get; set; } = new Dictionary<TAuthorizationScope, List<TUserRight>>();
    }
}
