namespace Selnotor.Authorization.API.Models.Sample
{
    using Models.Base;
    using Core.Models.Interfaces;
    using Models.Interfaces;
    using System;

    /// <summary>
    /// Obecný model pro informace o autorizaci (pouze vzor).
    /// </summary>
    /// <typeparam name="TGlobalAuthorizationInfo">Typ informací o globální autorizaci.</typeparam>
    /// <typeparam name="TScopedAuthorizationInfo">Typ informací o omezené autorizaci.</typeparam>
    /// <typeparam name="TAuthorizationScope">Typ oblasti autorizace.</typeparam>
    /// <typeparam name="TGlobalRole">Typ globální role.</typeparam>
    /// <typeparam name="TScopedRole">Typ omezené role.</typeparam>
    /// <typeparam name="TGlobalUserRight">Typ globálního práva.</typeparam>
    /// <typeparam name="TScopedUserRight">Typ omezeného práva.</typeparam>
    /// <typeparam name="TGlobalUserRightEnum">Výčtový typ pro globální práva.</typeparam>
    /// <typeparam name="TScopedUserRightEnum">Výčtový typ pro omezená práva.</typeparam>
    public class AuthorizationInfoBase<TGlobalAuthorizationInfo, TScopedAuthorizationInfo, TAuthorizationScope, TGlobalRole, TScopedRole, TGlobalUserRight, TScopedUserRight, TGlobalUserRightEnum, TScopedUserRightEnum> : IEntity
        where TGlobalAuthorizationInfo : IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
        where TScopedAuthorizationInfo : IScopedAuthorizationInfo<TAuthorizationScope, TScopedRole, TScopedUserRight, TScopedUserRightEnum>
        where TAuthorizationScope : IAuthorizationScope
        where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
        where TScopedRole : RoleBase<TScopedUserRight, TScopedUserRightEnum>
        where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
        where TScopedUserRight : UserRightBase<TScopedUserRightEnum>
        where TGlobalUserRightEnum : System.Enum
        where TScopedUserRightEnum : System.Enum
    {
        /// <summary>
        /// Identifikátor přístupu.
        /// </summary>
        public int ID { get; set; }


        /// <summary>
        /// Identifikátor uživatele (vycházíme z identifikátoru přístupu, ale chceme mítzpětnou kompatibilitu s uživatelským API, kde vracíme seznam oprávněných aktivit)
        /// </summary>
        public int UserID { get { return ID; } }

        /// <summary>
        /// Role uživatele pro celou aplikaci
        /// </summary>
        public TGlobalAuthorizationInfo Global { get; set; }

        /// <summary>
        /// Role uživatele pro jednotlivé projekty
        /// </summary>
        public TScopedAuthorizationInfo Scoped { get; set; }
    }
}
