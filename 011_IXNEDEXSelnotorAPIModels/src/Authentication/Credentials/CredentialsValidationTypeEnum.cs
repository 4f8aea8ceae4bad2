/*
 * Holds a single credentials validation type, SSOLogin, which is 0 and so also the default value.
 */
namespace IXNEDEX.Selnotor.API.Models.Authentication.Credentials {
    public enum CredentialsValidationTypeEnum {
        SSOLogin = 0
    }
}
