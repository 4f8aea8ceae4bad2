namespace Selnotor.Authorization.API.Models.Interfaces
{
    using Selnotor.Authorization.API.Models.Base;
    using Core.Models;
    using System.Collections.Generic;

    /// <summary>
    /// Rozhraní pro omezené informace o autorizaci.
    /// </summary>
    /// <typeparam name="TAuthorizationScope">Typ oblasti autorizace.</typeparam>
    /// <typeparam name="TRole">Typ role.</typeparam>
    /// <typeparam name="TUserRight">Typ práva.</typeparam>
    /// <typeparam name="TUserRightEnum">Výčtový typ pro práva.</typeparam>
    public interface IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> : IDictionaryWithListModel<TAuthorizationScope, TRole>
        where TAuthorizationScope : IAuthorizationScope
        where TRole : RoleBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
        /// <summary>
        /// Role pro jednotlivé oblasti.
        /// </summary>
        Dictionary<TAuthorizationScope, List<TRole>> Roles { get; set; }

        /// <summary>
        /// Dodatečná práva pro jednotlivé oblasti.
        /// </summary>
        Dictionary<TAuthorizationScope, List<TUserRight>> AddedRights { get; set; }

        /// <summary>
        /// Odřazená práva pro jednotlivé oblasti.
        /// </summary>
        Dictionary<TAuthorizationScope, List<TUserRight>> RemovedRights { get; set; }
    }
}
