/*
 * Base for reporters that reads the subject, recipients, CC list and timeout from options once, at
 * construction. It offers a short SendErrorReportEmail overload that fills those values in and
 * forwards to the abstract full overload. Subclasses implement only the full overload, which takes
 * every value explicitly.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;

namespace EmailExceptionReporter
{
    public abstract class EmailExceptionReporterBase
    {
        protected readonly string emailSubject;
        protected readonly List<string> destinationEmailAddresses;
        protected readonly List<string> ccToAddresses;
        protected readonly int timeoutMs;

        /// <summary>
        /// The lists are kept by reference, so the reporter holds the same list objects as the
        /// options instance. The subject and timeout are copied values.
        /// </summary>
        public EmailExceptionReporterBase(IOptions<EmailExceptionReporterOptions> options)
        {
            emailSubject = options.Value.EmailSubject;
            destinationEmailAddresses = options.Value.DestinationEmailAddresses;
            ccToAddresses = options.Value.CCToAddresses;
            timeoutMs = options.Value.TimeoutMs;
        }

        public abstract Task SendErrorReportEmail(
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
            bool htmlEmailBody = true);

        /// <summary>
        /// Parameters this overload lacks come from the fields. A caller timeout overrides the
        /// configured one: customTimeoutMs 2000 sends with 2000, while null falls back to
        /// timeoutMs, which is 10 000 by default.
        /// </summary>
        public async Task SendErrorReportEmail(
            Exception ex,
            List<EmailAttachment> attachments = null,
            string userMessage = null,
            string automaticDescription = null,
            string threadDescription = null,
            string userInfo = null,
            string applicationVersion = null,
            string deviceInfo = null,
            bool htmlEmailBody = true,
            int? customTimeoutMs = null)
        {
            await SendErrorReportEmail(
                emailSubject,
                destinationEmailAddresses,
                ccToAddresses,
                attachments,
                customTimeoutMs ?? timeoutMs,
                ex,
                userMessage,
                automaticDescription,
                threadDescription,
                userInfo,
                applicationVersion,
                deviceInfo,
                htmlEmailBody);
        }
    }
}
