/*
 * Settings for SmtpClientBuilder read through the options pattern. Host, port 587 and SSL have
 * defaults, but the sender address and password start null and must be configured.
 */
using System.Net.Mail;

namespace EmailExceptionReporter
{
    public class SmtpClientOptions
    {
        public string Host { get; set; } = "wes1-smtp.wedos.net";
        public int Port { get; set; } = 587;
        public bool EnableSsl { get; set; } = true;
        public string SourceEmailAddress { get; set; }
        public string SourceEmailPassword { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public SmtpDeliveryMethod DeliveryMethod { get; set; }
    }
}
