/*
 * Holds the current session that the request interceptor reads when deciding on an Authorization
 * header. Its generic constraints tie the session, application, version and enum types together.
 */
using System;
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;

namespace Selnotor.Authentication.Sessions.Middleware.Client
{
    public interface ISessionAuthState<TSession, TApplication, TApplicationVersion, TApplicationEnum>
        where TSession : SessionBase<TApplication, TApplicationVersion, TApplicationEnum>
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersion : ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        TSession Session { get; set; }
    }
}
