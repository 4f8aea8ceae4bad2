using Selnotor.Authorization.API.Models.Interfaces;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Authorization.Normal
{
    /// <summary>
    /// ID values are from enum Scopes
    /// </summary>
    public class AuthorizationScope : NamedEntity, IAuthorizationScope
    {
    }
}
