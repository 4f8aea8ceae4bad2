/*
 * Type returned by a credential check; it adds no members to the email identification it extends.
 */
using Selnotor.Authentication.Shared.API.Sample;

namespace TORLADOR.SSOCredentialsValidation.API.Models
{
	public class TorladorSSOUserIdentification : EmailUserIdentification
	{
		public TorladorSSOUserIdentification()
		{
		}
	}
}
