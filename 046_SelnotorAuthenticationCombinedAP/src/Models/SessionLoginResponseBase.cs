/*
 * Narrows the token login response so that its token is a session, adding no members of its own.
 * Because TSession is passed as the token type, SessionBase must implement IAuthenticationToken;
 * otherwise the parent's constraint would not compile.
 */
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Users.API.Models;
using System;

namespace Selnotor.Authentication.Combined.API.Models
{
    public class SessionLoginResponseBase<TSession, TUser, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum> : AuthenticationTokenLoginResponseBase<TSession, TUser>
        where TSession : SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TUser: UserBase
        where TApplicationAuthDTO : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersionAuthDTO : ApplicationVersionAuthDTOBase <TApplicationAuthDTO, TApplicationEnum>
        where TApplicationEnum : Enum
    {
    }
}
