/*
 * Registers the exception-email pipeline: an email service, SMTP options and builder, a default
 * reporter exposed as EmailExceptionReporterBase, its subject and recipient options, HTML and
 * Czech HTML formatters, and the application-specific wrapper that callers resolve. The config
 * parameter is not read, and every option value is fixed in code.
 */
using EmailExceptionReporter;
using EmailExceptionReporter.RestApi.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace IXNEDEX.Podepisovac.Launcher.EmailExceptionReporter;

public static class EmailExceptionReporterDISetup
{
    public static void AddEmailExceptionReporter(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<IEmailService, RestApiEmailService>();

        services.Configure<SmtpClientOptions>(options =>
        {
            options.EnableSsl = false;
            options.SourceEmailAddress = "errorreporting@mail.example";
            options.SourceEmailPassword = "password which is not used but must be provided for SmtpClient";
            options.Host = "relay.mail.example";
            options.Port = 25;
        });
        services.AddSingleton<SmtpClientBuilder>();

        // This is registered against the base type so that PodepisovacEmailExceptionReporter,
        // whose constructor takes EmailExceptionReporterBase, receives this implementation.
        services.AddSingleton<EmailExceptionReporterBase, DefaultEmailExceptionReporter>();

        services.Configure<EmailExceptionReporterOptions>(options =>
        {
            options.EmailSubject = "IXNEDEX Podepisovač - exception";
            options.DestinationEmailAddresses = ["developer@vendor.example"];
        });

        services.AddSingleton<IExceptionEmailFormatter, HtmlExceptionEmailFormatter>();
        services.AddSingleton<IExceptionFormatter, CzechHtmlExceptionFormatter>();

        services.AddSingleton<PodepisovacEmailExceptionReporter>();
    }
}
