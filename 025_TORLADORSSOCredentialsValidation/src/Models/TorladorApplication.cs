/*
 * Lists the applications a credential check can target, each with an explicit number.
 */
namespace TORLADOR.SSOCredentialsValidation.API.Models
{
	public enum TorladorApplication
	{
		SSO_DEMO = 2,
		Elektronicky_Stavebni_Denik = 28,
		Elektronicky_Stavebni_Denik_Test = 29,
		Selnotor_TORLADOR = 39
	}
}
