/*
 * Sends exception reports by handing the body text to an IExceptionEmailFormatter and delivery to
 * an IEmailService. The base class fills in subject, recipients and timeout from configuration
 * through its shorter overload, which ends up in the override here. The override itself uses only
 * its arguments, so direct callers can choose any recipients and timeout.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Selnotor.Exceptions.Extensions;

namespace EmailExceptionReporter
{
    public class DefaultEmailExceptionReporter : EmailExceptionReporterBase
    {
        private readonly IEmailService emailService;
        private readonly IExceptionEmailFormatter exceptionEmailFormatter;

        public DefaultEmailExceptionReporter(
            IEmailService emailService,
            IOptions<EmailExceptionReporterOptions> options,
            IExceptionEmailFormatter exceptionEmailFormatter)
            : base(options)
        {
            this.emailService = emailService;
            this.exceptionEmailFormatter = exceptionEmailFormatter;
        }

        /// <summary>
        /// The body is built before any SMTP work, so a formatter exception stops the send early.
        /// htmlEmailBody only sets the message's HTML flag and does not change what the formatter
        /// produces.
        /// </summary>
        public override async Task SendErrorReportEmail(
            string emailSubject,
            List<string> destinationAddresses,
            List<string> ccToAddresses,
            List<EmailAttachment> attachments,
            int timeoutMs,
            Exception ex,
            string userMessage = null,
            string automaticDescription = null,
            string threadDescription = null,
            string userInfo = null,
            string applicationVersion = null,
            string deviceInfo = null,
            bool htmlEmailBody = true)
        {
            string failureText = exceptionEmailFormatter
                .GetExceptionReportEmailText(ex, userMessage, automaticDescription, threadDescription, userInfo, applicationVersion, deviceInfo);

            await emailService.SendEmail(
                emailSubject, 
                destinationAddresses,
                ccToAddresses,
                attachments,
                failureText,
                timeoutMs, 
                htmlEmailBody);
        }

    }
}
