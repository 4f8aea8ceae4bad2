/*
 * Generic async login contract mapping a credentials request to the user type it returns.
 */
using System;
using System.Threading.Tasks;
using Selnotor.Users.API.Models;

namespace Selnotor.Authentication.Login.API;

public interface ILoginServiceBase<TUser, TLoginRequest, TCredentialsValidationTypeEnum>
    where TUser : UserBase
    where TLoginRequest : LoginRequestBase<TCredentialsValidationTypeEnum>
    where TCredentialsValidationTypeEnum : Enum
{
    Task<TUser> LogIn(TLoginRequest data);
}
