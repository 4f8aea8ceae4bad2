/*
 * Carries the authorization scheme name placed before the session ID, which defaults to
 * "SessionID".
 */
namespace Selnotor.Authentication.Sessions.Middleware.Client
{
    public class SessionAuthHttpRequestInterceptorOptions
    {
        public string AuthenticationSchemeName { get; set; } = DefaultSchemeName;

        private const string DefaultSchemeName = "SessionID";
    }
}
