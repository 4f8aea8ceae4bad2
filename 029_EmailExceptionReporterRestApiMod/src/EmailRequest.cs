/*
 * Holds the recipients, subject, body, attachments and SMTP settings for one email, plus a check
 * that the required parts are set.
 */
using System.Collections.Generic;

namespace EmailExceptionReporter.RestApi.Models
{
    public class EmailRequest
    {
        /// <summary>
        /// Lists start empty rather than null, so a new request passes the list checks in IsValid.
        /// </summary>
        public List<string> DestinationEmails { get; set; } = new List<string>();
        public List<string> CcToAddresses { get; set; } = new List<string>();
        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
        public string Subject { get; set; }
        public bool TextIsHtml { get; set; } = true;
        public string MessageText { get; set; }

        public int TimeoutMs { get; set; }

        public SmtpClientBuilder SmtpClientBuilder { get; set; }

        public bool IsValid()
        {
            // Needs non-empty Subject, non-null lists and a builder that reports itself valid;
            // MessageText and TimeoutMs are not checked.
            return !string.IsNullOrEmpty(Subject) && DestinationEmails != null && DestinationEmails.Count >=0 && CcToAddresses != null && Attachments != null && SmtpClientBuilder != null && SmtpClientBuilder.IsValid();
        }
    }
}
