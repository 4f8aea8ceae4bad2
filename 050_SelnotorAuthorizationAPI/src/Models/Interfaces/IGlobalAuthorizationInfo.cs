namespace Selnotor.Authorization.API.Models.Interfaces
{
    using Selnotor.Authorization.API.Models.Base;
    using System.Collections.Generic;

    /// <summary>
    /// Rozhraní pro globální informace o autorizaci.
    /// </summary>
    /// <typeparam name="TGlobalRole">Typ globlání role.</typeparam>
    /// <typeparam name="TGlobalUserRight">Typ globálního práva.</typeparam>
    /// <typeparam name="TGlobalUserRightEnum">Výčtový typ pro globální práva.</typeparam>
    public interface IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
        where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
        where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
        where TGlobalUserRightEnum : System.Enum
    {
        /// <summary>
        /// Role.
        /// </summary>
        List<TGlobalRole> Roles { get; set; }

        /// <summary>
        /// Dodatečná práva.
        /// </summary>
        List<TGlobalUserRight> AddedRights { get; set; }

        /// <summary>
        /// Odřazená práva.
        /// </summary>
        List<TGlobalUserRight> RemovedRights { get; set; }
    }
}
