/*
 * Holds a header name and key value, bound from configuration in DISetup.
 */
namespace Selnotor.Authentication.Applications.Middleware.Client
{
    public class HttpRequestApiKeyAuthOptions
    {
        public string ApiKeyHeaderName { get; set; }

        public string ApiKey { get; set; }
    }
}
