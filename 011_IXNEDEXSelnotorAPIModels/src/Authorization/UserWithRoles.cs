/*
 * Pairs one User with a list of Role. The parameterless constructor leaves both properties null.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Users;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Authorization
{
    public class UserWithRoles
    {
        public User User { get; set; }
        public List<Role> Roles { get; set; }
        public UserWithRoles() { }
    }
}
