/*
 * Declares an asynchronous check of user credentials against one chosen application, which yields
 * the identified user.
 */
using System.Threading;
using System.Threading.Tasks;

using Selnotor.Authentication.Credentials.API.Models;

using TORLADOR.SSOCredentialsValidation.API.Models;

namespace TORLADOR.SSOCredentialsValidation.API.Services
{
	public interface ITorladorSsoCredentialsValidationDAO
	{
		/// <summary>
		/// The token defaults to none, so callers may leave it out.
		/// </summary>
		Task<TorladorSSOUserIdentification> ValidateCredentials(UserCredentials credentials, TorladorApplication application, CancellationToken cancellationToken = default);
	}
}
