namespace Selnotor.Authorization.API.Models.Base
{
    using Selnotor.Authorization.API.Models.Interfaces;
    using System.Collections.Generic;

    /// <summary>
    /// Obecný model pro globální informace o autorizaci.
    /// </summary>
    /// <typeparam name="TGlobalRole">Typ globlání role.</typeparam>
    /// <typeparam name="TGlobalUserRight">Typ globálního práva.</typeparam>
    /// <typeparam name="TGlobalUserRightEnum">Výčtový typ pro globální práva.</typeparam>
    public class GlobalAuthorizationInfoBase<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum> : IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
        where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
        where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
        where TGlobalUserRightEnum : System.Enum
    {
        /// <summary>
        /// Práva.
        /// </summary>
        public List<TGlobalUserRight> Rights { get { return AuthorizationInfoHelpers.JoinAll<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>(Roles, AddedRights, RemovedRights); } }

        /// <summary>
        /// Role.
        /// </summary>
        public List<TGlobalRole> Roles { get; set; } = new List<TGlobalRole>();

        /// <summary>
        /// Dodatečná práva.
        /// </summary>
        public List<TGlobalUserRight> AddedRights { get; set; } = new List<TGlobalUserRight>();

        /// <summary>
        /// Odřazená práva.
        /// </summary>
        public List<TGlobalUserRight> RemovedRights { get; set; } = new List<TGlobalUserRight>();
    }
}
