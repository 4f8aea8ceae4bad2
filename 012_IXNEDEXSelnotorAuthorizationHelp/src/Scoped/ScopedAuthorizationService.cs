/*
 * Concrete scoped authorization service that binds the generic base to AuthorizationScope, Role,
 * UserRight and UserRightEnum.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using Selnotor.Authorization.Helpers.Scoped;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.Authorization.Helpers.Scoped
{
    public class ScopedAuthorizationService : ScopedAuthorizationServiceBase<AuthorizationScope, Role, UserRight, UserRightEnum>
    {
    }

}
