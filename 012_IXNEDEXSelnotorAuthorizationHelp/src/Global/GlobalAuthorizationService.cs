/*
 * Concrete global authorization service that binds the generic base to GlobalRole, GlobalUserRight
 * and GlobalUserRightEnum.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using Selnotor.Authorization.Helpers.Global;

namespace IXNEDEX.Selnotor.Authorization.Helpers.Global
{
    public class GlobalAuthorizationService : GlobalAuthorizationServiceBase<GlobalRole, GlobalUserRight, GlobalUserRightEnum>
    {
    }
}
