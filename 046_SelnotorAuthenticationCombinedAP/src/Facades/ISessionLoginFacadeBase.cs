/*
 * Contract for logging in again from an existing session's string ID. It returns the same family
 * of session login response as the credential-based login.
 */
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Combined.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Users.API.Models;
using System;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Combined.API.Facades
{
    /// <summary>
    /// TApplication and TApplicationVersion fill the ApplicationAuthDTO and
    /// ApplicationVersionAuthDTO roles of the session and response base types, so all of them must
    /// be given matching type arguments.
    /// </summary>
    public interface ISessionLoginFacadeBase<TSession, TApplication, TApplicationVersion, TApplicationEnum, TSessionLoginResponse, TUser>
        where TSession : SessionBase<TApplication, TApplicationVersion, TApplicationEnum>
        where TApplication : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersion : ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum>
        where TApplicationEnum : Enum
        where TSessionLoginResponse : SessionLoginResponseBase<TSession , TUser, TApplication, TApplicationVersion, TApplicationEnum >
        where TUser : UserBase
    {
        Task<TSessionLoginResponse> LogInSession(string sessionID);
    }
}
