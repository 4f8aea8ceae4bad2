/*
 * Contract for sending a built EmailRequest asynchronously, which RestApiEmailService depends on.
 */
using EmailExceptionReporter.RestApi.Models;
using System.Threading.Tasks;

namespace EmailExceptionReporter.RestApi.Client
{
    public interface IEmailRestApiClient
    {
        Task SendEmailAsync(EmailRequest body);
    }
}
