/*
 * Closes a generic REST auth-state base over this API's user, authorization, session and
 * application model types, adding no members of its own beyond an empty parameterless constructor.
 */
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using Microsoft.Extensions.Options;
using Selnotor.Authentication.Client.API;
using Selnotor.Authentication.Client.Sessions.API;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;

namespace IXNEDEX.Selnotor.Client.Auth
{
    public class AuthState : RestApiAuthStateBase<User, AuthorizationInfo, Session, ApplicationAuthDTO,
        ApplicationVersionAuthDTO, ApplicationEnum>
    {
        public AuthState()
        {
        }
    }
}
