/*
 * Contract for sending one email with recipients, CC, attachments and a body within a timeout,
 * optionally through a per-call SMTP builder.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EmailExceptionReporter
{
    public interface IEmailService
    {
        Task SendEmail(string subject, List<string> destinationEmails, List<string> ccToAddresses, List<EmailAttachment> attachments, string text, int timeoutMs, bool messageIsHTML = true, SmtpClientBuilder customSmtpClientBuilder = null);
    }
}
