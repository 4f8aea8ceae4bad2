/*
 * Implements IEmailService by packing the send arguments into one EmailRequest and passing it to
 * an IEmailRestApiClient rather than sending the mail itself. The constructor stores a default
 * SmtpClientBuilder that each call uses unless it passes its own. Every request is checked with
 * IsValid before the client is called.
 */
using EmailExceptionReporter;
using EmailExceptionReporter.RestApi.Client;
using EmailExceptionReporter.RestApi.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EmailExceptionReporter.RestApi.Client
{
    public class RestApiEmailService : IEmailService
    {
        private readonly IEmailRestApiClient emailRestApiClient;
        /// <summary>
        /// Fallback builder placed in the request whenever the caller's smtpClientBuilder argument
        /// is null.
        /// </summary>
        private readonly SmtpClientBuilder smtpClientBuilder;

        public RestApiEmailService(IEmailRestApiClient emailRestApiClient, SmtpClientBuilder smtpClientBuilder)
        {
            this.emailRestApiClient = emailRestApiClient;
            this.smtpClientBuilder = smtpClientBuilder;
        }
        public async Task SendEmail(string subject, List<string> destinationEmails, List<string> ccToAddresses, List<EmailAttachment> attachments, string text, int timeoutMs, bool messageIsHTML = true, SmtpClientBuilder smtpClientBuilder = null)
        {
            var request = new EmailRequest()
            {
                DestinationEmails = destinationEmails,
                CcToAddresses = ccToAddresses,
                MessageText = text,
                Subject = subject,
                // Null attachments mean none, as in EmailService.
                Attachments = attachments ?? new List<EmailAttachment>(),
                TimeoutMs = timeoutMs,
                TextIsHtml = messageIsHTML,
                SmtpClientBuilder = smtpClientBuilder ?? this.smtpClientBuilder
            };
            // An invalid request throws here, so the client is never called for it.
            if (!request.IsValid())
            {
                throw new ArgumentException();
            }
            // Awaited so that exceptions from the client reach the caller of SendEmail.
            await emailRestApiClient.SendEmailAsync(request);
        }
    }

}
