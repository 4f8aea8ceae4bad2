/*
 * Contract for logging in and getting back a response that carries a session. A caller can log in
 * either with a credentials request that also names an application version ID, or directly with a
 * user ID and an application version ID. The generic parameters are chained through constraints so
 * that the request, session and response all agree on the same user, application and enum types.
 */
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Combined.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Users.API.Models;
using System;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Combined.API.Facades
{
    public interface ILoginFacadeBase<TUser, TCredentialsValidationTypeEnum, TSession, TApplicationLoginRequest, TSessionLoginResponse, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TUser : UserBase
        where TCredentialsValidationTypeEnum : Enum
        where TSession: SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TApplicationLoginRequest : ApplicationLoginRequestBase<TCredentialsValidationTypeEnum>
        where TSessionLoginResponse : SessionLoginResponseBase<TSession, TUser, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TApplicationAuthDTO : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersionAuthDTO : ApplicationVersionAuthDTOBase<TApplicationAuthDTO, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        Task<TSessionLoginResponse> LogIn(TApplicationLoginRequest data);
        /// <summary>
        /// No credentials appear in this overload's parameters; only the user and the application
        /// version are identified.
        /// </summary>
        Task<TSessionLoginResponse> LogIn(int userID, int applicationVersionID);
    }
}
