/*
 * The shared root of role input models is a Named type that holds a list of enum-typed user
 * rights.
 */
using System;
using System.Collections.Generic;

namespace Selnotor.Authorization.Administration.API.Models.Base
{
    public abstract class RoleInputDTOBaseBase<TUserRightEnum> : Selnotor.Core.Models.Named
    where TUserRightEnum : System.Enum
    {
        public List<TUserRightEnum> UserRights { get; set; }
    }
}
