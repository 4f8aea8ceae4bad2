namespace Selnotor.Authorization.API.Models.Sample
{
    using Models.Base;
    using Models.Interfaces;
    using System;

    /// <summary>
    /// Obecný model pro informace o autorizaci v kontextu dvou scopes
    /// </summary>
    /// <typeparam name="TGlobalAuthorizationInfo">Typ informací o globální autorizaci.</typeparam>
    /// <typeparam name="TScopedAuthorizationInfo1">Typ informací o omezené autorizaci v první scope.</typeparam>
    /// <typeparam name="TScopedAuthorizationInfo2">Typ informací o omezené autorizaci v druhé scope.</typeparam>
    /// <typeparam name="TAuthorizationScope1">Typ první oblasti autorizace.</typeparam>
    /// <typeparam name="TAuthorizationScope2">Typ druhé oblasti autorizace.</typeparam>
    /// <typeparam name="TGlobalRole">Typ globální role.</typeparam>
    /// <typeparam name="TRole1">Typ role v první scope.</typeparam>
    /// <typeparam name="TRole2">Typ role v druhé scope.</typeparam>
    /// <typeparam name="TGlobalUserRight">Typ globálního práva.</typeparam>
    /// <typeparam name="TUserRight1">Typ práva v první scope.</typeparam>
    /// <typeparam name="TUserRight2">Typ práva v druhé scope.</typeparam>
    /// <typeparam name="TGlobalUserRightEnum">Výčtový typ pro globální práva.</typeparam>
    /// <typeparam name="TScopedUserRightEnum1">Výčtový typ pro práva v první scope.</typeparam>
    /// <typeparam name="TUserRightEnum2">Výčtový typ pro práva v druhé scope.</typeparam>
    public class TwoScopesAuthorizationInfoBase<TGlobalAuthorizationInfo, TScopedAuthorizationInfo1, TScopedAuthorizationInfo2, TAuthorizationScope1, TAuthorizationScope2, TGlobalRole, TRole1, TRole2, TGlobalUserRight, TUserRight1, TUserRight2, TGlobalUserRightEnum, TScopedUserRightEnum1, TUserRightEnum2>
        where TGlobalAuthorizationInfo : IGlobalAuthorizationInfo<TGlobalRole, TGlobalUserRight, TGlobalUserRightEnum>
        where TScopedAuthorizationInfo1 : IScopedAuthorizationInfo<TAuthorizationScope1, TRole1, TUserRight1, TScopedUserRightEnum1>
        where TScopedAuthorizationInfo2 : IScopedAuthorizationInfo<TAuthorizationScope2, TRole2, TUserRight2, TUserRightEnum2>
        where TAuthorizationScope1 : IAuthorizationScope
        where TAuthorizationScope2 : IAuthorizationScope
        where TGlobalRole : GlobalRoleBase<TGlobalUserRight, TGlobalUserRightEnum>
        where TRole1 : RoleBase<TUserRight1, TScopedUserRightEnum1>
        where TRole2 : RoleBase<TUserRight2, TUserRightEnum2>
        where TGlobalUserRight : UserRightBase<TGlobalUserRightEnum>
        where TUserRight1 : UserRightBase<TScopedUserRightEnum1>
        where TUserRight2 : UserRightBase<TUserRightEnum2>
        where TGlobalUserRightEnum : System.Enum
        where TScopedUserRightEnum1 : System.Enum
        where TUserRightEnum2 : System.Enum
    {
        /// <summary>
        /// Identifikátor uživatele
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Role uživatele pro celou aplikaci
        /// </summary>
        public TGlobalAuthorizationInfo Global { get; set; }

        /// <summary>
        /// Role uživatele, pro první vzorovou scope
        /// </summary>
        public TScopedAuthorizationInfo1 Projekty { get; set; }

        /// <summary>
        /// Role uživatele, pro druhou vzorovou scope
        /// </summary>
        public TScopedAuthorizationInfo2 StavebniObjekty { get; set; }
    }
}
