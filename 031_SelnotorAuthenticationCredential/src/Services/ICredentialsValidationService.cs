using System;
using System.Threading;
using System.Threading.Tasks;
using Selnotor.Authentication.Credentials.API.Models;
using Selnotor.Authentication.Shared.API.Base;

namespace Selnotor.Authentication.Credentials.API.Services
{
    /// <summary>
    /// Generic interface for common credential validations
    /// </summary>
    /// <typeparam name="TCredentialsValidationTypeEnum">A type that represents all supported credentials validation types</typeparam>
    public interface ICredentialsValidationService<TCredentialsValidationTypeEnum>
        where TCredentialsValidationTypeEnum : System.Enum
    {
        /// <summary>
        /// A supported validation on the credentials
        /// </summary>
        TCredentialsValidationTypeEnum CredentialsValidationType { get; }

        /// <summary>
        /// Gets the UserIdentification user object from validating the user credentials
        /// </summary>
        /// <param name="credentials">The user credentials</param>
        /// <returns>The UserIdentification of the user that 
        /// logged in </returns>
        Task<UserIdentification> GetUserIdentificationBase(UserCredentials credentials, CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Typed variant whose identity result is a UserIdentification subtype. Implementers satisfy
    /// both this method and the inherited GetUserIdentificationBase, which has a different name, so
    /// "new" hides nothing and each must be implemented separately.
    /// </summary>
    public interface ICredentialsValidationService<TUserIdentification, TCredentialsValidationTypeEnum>
        : ICredentialsValidationService<TCredentialsValidationTypeEnum>
        where TUserIdentification : UserIdentification
        where TCredentialsValidationTypeEnum : System.Enum
    {
        /// <summary>
        /// Gets the UserIdentification user object from validating the user credentials
        /// </summary>
        /// <param name="credentials">The user credentials</param>
        /// <returns>The UserIdentification of the user that 
        /// logged in </returns>
        new Task<TUserIdentification> GetUserIdentification(UserCredentials credentials, CancellationToken cancellationToken = default);
    }
}
