namespace Selnotor.Authorization.API.Models.Base.Base
{
    using Core.Models;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Obecný model pro roli.
    /// </summary>
    public class RoleBaseBase<TUserRight, TUserRightEnum> : NamedEntity
        where TUserRight : UserRightBase<TUserRightEnum>
        where TUserRightEnum : System.Enum
    {
        /// <summary>
        /// Práva.
        /// </summary>
        public List<TUserRight> Rights { get; set; }
    }
}
