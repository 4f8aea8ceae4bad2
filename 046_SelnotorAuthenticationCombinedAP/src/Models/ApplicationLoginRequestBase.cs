/*
 * Extends the generic credentials login request with the ID of the application version being
 * logged into.
 */
using Selnotor.Authentication.Login.API;
using System;

namespace Selnotor.Authentication.Combined.API.Models
{
    public class ApplicationLoginRequestBase<TCredentialsValidationTypeEnum> : LoginRequestBase<TCredentialsValidationTypeEnum>
        where TCredentialsValidationTypeEnum : Enum
    {
        public int ApplicationVersionID { get; set; }
    }
}
