/*
 * Extends the user-carrying login response with an authentication token, whose concrete type is
 * any IAuthenticationToken the caller chooses.
 */
using Selnotor.Authentication.API.Models;
using Selnotor.Authentication.Login.API;
using Selnotor.Users.API.Models;

namespace Selnotor.Authentication.Combined.API.Models
{
    public class AuthenticationTokenLoginResponseBase<TAuthenticationToken, TUser> : LoginResponseBase<TUser>
        where TAuthenticationToken : IAuthenticationToken
        where TUser: UserBase
    {
        public TAuthenticationToken AuthenticationToken { get; set; }
    }
}
