/*
 * Adds the current session ID to outgoing HTTP requests as an Authorization header. The generic
 * handler reads the session from an injected state object on each send and uses a scheme name
 * taken from options once, at construction. The non-generic abstract base gives the registration
 * helper one constraint type for any concrete handler.
 */
using Microsoft.Extensions.Options;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;

namespace Selnotor.Authentication.Sessions.Middleware.Client
{
    public class SessionAuthHttpRequestInterceptorBase<TSession, TApplication, TApplicationVersion, TApplicationEnum> : SessionAuthHttpRequestInterceptorBase
    where TSession : SessionBase<TApplication, TApplicationVersion, TApplicationEnum>
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersion : ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        private readonly ISessionAuthState<TSession, TApplication, TApplicationVersion, TApplicationEnum> authState;
        private readonly string AuthenticationSchemeName;

        public SessionAuthHttpRequestInterceptorBase(
            ISessionAuthState<TSession, TApplication, TApplicationVersion, TApplicationEnum> authState,
            IOptions<SessionAuthHttpRequestInterceptorOptions> options
        )
        {
            this.authState = authState;
            this.AuthenticationSchemeName = options.Value.AuthenticationSchemeName;
        }

        /// <summary>
        /// The session is read on every send rather than cached, so a session set or cleared after
        /// construction applies to the next request. For session ID "abc" and default options, the
        /// header becomes "SessionID abc".
        /// </summary>
        protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var sessionID = authState.Session?.SessionID;
            if (sessionID != null)
                request.Headers.Authorization = new AuthenticationHeaderValue(this.AuthenticationSchemeName, sessionID);
            else
                request.Headers.Authorization = null;
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Lets code constrain to any session handler without supplying the four generic type
    /// arguments.
    /// </summary>
    public abstract class SessionAuthHttpRequestInterceptorBase : DelegatingHandler
    {

    }
}
