namespace Selnotor.Authorization.API.Services.AuthorizationInfos
{
    using Models.Base;
    using Core.Models.Interfaces;
    using Models.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Obecné rozhraní pro service pro umožňující získávání volně dostupných informací o autorizacích včetně oblastí.
    /// </summary>
    /// <typeparam name="TAuthorizationInfo">Typ informací o autorizacích.</typeparam>
    /// <typeparam name="TAuthorizationScopeFull">Typ oblasti autorizace.</typeparam>
    /// <typeparam name="TScopedAuthorizationInfo">Typ omezených informací o autorizaci.</typeparam>
    /// <typeparam name="TAuthorizationScope">Typ oblasti autorizace.</typeparam>
    /// <typeparam name="TRole">Typ role.</typeparam>
    /// <typeparam name="TUserRight">Typ práva.</typeparam>
    /// <typeparam name="TUserRightEnum">Výčtový typ pro práva.</typeparam>
    public interface IFullAuthorizationScopesServiceBase<TAuthorizationInfo, TAuthorizationScopeFull, TScopedAuthorizationInfo, TAuthorizationScope, TRole, TUserRight, TUserRightEnum>
        where TAuthorizationInfo : class, IEntity
        where TAuthorizationScopeFull : class, IEntity
        where TScopedAuthorizationInfo : ScopedAuthorizationInfoBase<TAuthorizationScope, TRole, TUserRight, TUserRightEnum>
        where TAuthorizationScope : class, IAuthorizationScope
        where TRole : RoleBase<TUserRight, TUserRightEnum>
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
        /// <summary>
        /// Metoda pro dohledání oblastí, pro které má uživatel bez dalšího práva
        /// </summary>
        /// <param name="userID">Identifikátor uživatele.</param>
        /// <returns>Oblasti, pro které má uživatel bez dalšího práva</returns>
        Task<List<TAuthorizationScopeFull>> GetFullAuthorizedScopes(int userID);

        /// <summary>
        /// Metoda pro dohledání oblastí, pro které má uživatel daná práva.
        /// </summary>
        /// <param name="userID">Identifikátor uživatele.</param>
        /// <param name="requiredUserRight">Požadované práva.</param>
        /// <returns>Oblasti, pro které má uživatel daná práva.</returns>
        Task<List<TAuthorizationScopeFull>> GetFullAuthorizedScopes(int userID, TUserRightEnum requiredUserRight);

        /// <summary>
        /// Metoda pro dohledání oblastí, pro které má uživatel daná práva.
        /// </summary>
        /// <param name="userID">Identifikátor uživatele.</param>
        /// <param name="requiredUserRights">Požadovaná práva.</param>
        /// <returns>Oblasti, pro které má uživatel daná práva.</returns>
        Task<List<TAuthorizationScopeFull>> GetFullAuthorizedScopes(int userID, List<TUserRightEnum> requiredUserRights);
    }
}
