using System;
using System.Threading.Tasks;
using Selnotor.Authentication.Shared.API.Base;

namespace Selnotor.Authentication.Credentials.API.Services
{
    /// <summary>
    /// Generic interface for a service that translates (possible external) user identifications
    /// to the system's user identifications
    /// </summary>
    /// <typeparam name="TCredentialsValidationTypeEnum">A type that represents all supported credentials validation types</typeparam>
    /// <typeparam name="InternalSystemIdentification">The system's UserIdentification type</typeparam>
    public interface IUserIdentificationTranslatingService<TCredentialsValidationTypeEnum, InternalSystemIdentification>
        where TCredentialsValidationTypeEnum : System.Enum
        where InternalSystemIdentification : UserIdentification
    {
        /// <summary>
        /// A supported validation on the credentials
        /// </summary>
        TCredentialsValidationTypeEnum CredentialsValidationType { get; }

        /// <summary>
        /// Translates an identity from any source into the system's identity type; the parameter is
        /// the UserIdentification base type, so callers need not know the external type.
        /// </summary>
        Task<InternalSystemIdentification> Translate(UserIdentification userIdentification);
    }
    /// <summary>
    /// Typed variant for one known external identity type, which must also derive from
    /// UserIdentification.
    /// </summary>
    public interface IUserIdentificationTranslatingService<TCredentialsValidationTypeEnum, ExternalSystemIdentification, InternalSystemIdentification>
        : IUserIdentificationTranslatingService<TCredentialsValidationTypeEnum, InternalSystemIdentification>
        where TCredentialsValidationTypeEnum : System.Enum
        where ExternalSystemIdentification : UserIdentification
        where InternalSystemIdentification : UserIdentification
    {
        /// <summary>
        /// Overloads the inherited Translate with a narrower parameter type. Implementers provide
        /// both; a call resolves to this overload only when the argument's static type is
        /// ExternalSystemIdentification.
        /// </summary>
        new Task<InternalSystemIdentification> Translate(ExternalSystemIdentification userIdentification);
    }
}
