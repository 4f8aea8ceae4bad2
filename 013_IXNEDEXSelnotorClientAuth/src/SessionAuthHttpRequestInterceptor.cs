/*
 * Binds the session-auth HTTP request interceptor base to this API's session and application model
 * types. The constructor passes the auth state and interceptor options unchanged to the base, and
 * nothing else is added.
 */
using Selnotor.Authentication.Sessions.Middleware.Client;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using Microsoft.Extensions.Options;

namespace IXNEDEX.Selnotor.Client.Auth
{
    public class SessionAuthHttpRequestInterceptor : SessionAuthHttpRequestInterceptorBase<Session,
        ApplicationAuthDTO, ApplicationVersionAuthDTO, ApplicationEnum>
    {
        public SessionAuthHttpRequestInterceptor(ISessionAuthState<Session,
            ApplicationAuthDTO, ApplicationVersionAuthDTO, ApplicationEnum> authState,
            IOptions<SessionAuthHttpRequestInterceptorOptions> options) : base(authState, options)
        {
        }
    }
}
