/*
 * Puts the API key header on every outgoing HTTP request made through this handler, using the
 * header name and value from the options, and then passes the request on down the handler chain.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;

namespace Selnotor.Authentication.Applications.Middleware.Client
{
    /// <summary>
    /// Adds the application's API key header (name and value from HttpRequestApiKeyAuthOptions)
    /// to every request.
    /// </summary>
    public class HttpRequestApiKeyAuthInterceptor : DelegatingHandler
    {
        private readonly HttpRequestApiKeyAuthOptions options;

        public HttpRequestApiKeyAuthInterceptor(IOptions<HttpRequestApiKeyAuthOptions> options)
        {
            // The options are read once here, so changes made to them later are not seen.
            this.options = options.Value;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Removing the header first keeps it to a single value even if the request already
            // carries one.
            request.Headers.Remove(options.ApiKeyHeaderName);
            request.Headers.Add(options.ApiKeyHeaderName, options.ApiKey);
            return base.SendAsync(request, cancellationToken);
        }
    }
}
