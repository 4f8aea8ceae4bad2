/*
 * Builds a MailMessage from the builder's sender address, the recipient and CC lists, subject,
 * body and attachments. It then sends the message through a freshly built SmtpClient, racing the
 * send against a timeout. A per-call builder can replace the injected one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Threading.Tasks;

namespace EmailExceptionReporter
{
    public class EmailService : IEmailService
    {
        private readonly SmtpClientBuilder smtpClientBuilder;

        public EmailService(SmtpClientBuilder smtpClientBuilder)
        {
            this.smtpClientBuilder = smtpClientBuilder;
        }

        public async Task SendEmail(
            string subject,
            List<string> destinationEmails,
            List<string> ccToAddresses,
            List<EmailAttachment> attachments,
            string text,
            int timeoutMs,
            bool messageIsHTML = true,
            SmtpClientBuilder customSmtpClientBuilder = null)
        {
            SmtpClientBuilder smtpClientBuilder = customSmtpClientBuilder ?? this.smtpClientBuilder;

            MailMessage message = new MailMessage();
            message.From = new MailAddress(smtpClientBuilder.SourceEmailAddress);
            foreach (string destinationEmail in destinationEmails)
            {
                message.To.Add(destinationEmail);
            }
            foreach (string ccToAddress in ccToAddresses)
            {
                message.CC.Add(ccToAddress);
            }
            message.Subject = subject;
            message.IsBodyHtml = messageIsHTML;
            message.Body = text;

            // A null attachment list is treated as an empty one.
            var attachmentsAvailable = attachments ?? new List<EmailAttachment>();
            foreach (var attachment in attachmentsAvailable)
            {
                message.Attachments.Add(Map(attachment));
            }

            var smtpClient = smtpClientBuilder.Build();
            // timeoutMs bounds the whole asynchronous send.
            var sendTask = smtpClient.SendMailAsync(message);
            // WhenAny returns whichever task finishes first. If that is the delay, for example 10
            // 000 ms elapsing before the server replies, the send is cancelled and a
            // TimeoutException is thrown.
            if (await Task.WhenAny(sendTask, Task.Delay(timeoutMs)) != sendTask)
            {
                smtpClient.SendAsyncCancel();
                throw new TimeoutException("Sending the email did not complete within the configured timeout.");
            }
            // Getting here means the send task finished, and awaiting it rethrows any SMTP
            // failure.
            await sendTask;
        }

        private static Attachment Map(EmailAttachment data)
        {
            // Each attachment wraps its byte array in a MemoryStream under the given file name.
            return new Attachment(new MemoryStream(data.Data), data.FileName);
        }
    }
}
