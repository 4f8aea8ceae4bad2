using System;

namespace Selnotor.Authentication.Credentials.API.Exceptions
{
    /// <summary>
    /// The user name or password did not match; the server names this class in its problem details.
    /// </summary>
    public class InvalidCredentialsException : Exception
    {
        public InvalidCredentialsException(string message) : base(message)
        {
        }
    }
}
