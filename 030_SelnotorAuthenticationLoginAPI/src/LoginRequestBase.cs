/*
 * Generic login data shapes: credentials plus a validation mode go in, and a user comes out.
 */
using System;
using Selnotor.Authentication.Credentials.API.Models;
using Selnotor.Users.API.Models;

namespace Selnotor.Authentication.Login.API;

public class LoginRequestBase<CredentialsValidationTypeEnum> where CredentialsValidationTypeEnum : Enum
{
    public UserCredentials Credentials { get; set; }
    /// <summary>
    /// Defaults to the enum's zero value when unset.
    /// </summary>
    public CredentialsValidationTypeEnum CredentialsValidationType { get; set; }
}

public class LoginResponseBase<TUser> where TUser : UserBase
{
    public TUser User { get; set; }
}
