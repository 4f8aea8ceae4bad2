/*
 * Holds SMTP connection settings and turns them into a configured System.Net.Mail.SmtpClient on
 * demand. Settings come from explicit arguments, from SmtpClientOptions (directly or through
 * IOptions), or from property setters after the empty constructor. Build refuses to create a
 * client until the sender address, password and host are all non-blank.
 */
using System;
using System.Net;
using System.Net.Mail;
using Microsoft.Extensions.Options;

namespace EmailExceptionReporter
{
    public class SmtpClientBuilder
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public bool EnableSsl { get; set; } = true;
        public string SourceEmailAddress { get; set; }
        public string SourceEmailPassword { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public SmtpDeliveryMethod DeliveryMethod { get; set; }

        public SmtpClientBuilder(
            string host,
            int port,
            string sourceEmailAddress,
            string sourceEmailPassword,
            bool enableSsl,
            bool useDefaultCredentials,
            SmtpDeliveryMethod deliveryMethod)
        {
            Host = host;
            Port = port;
            SourceEmailAddress = sourceEmailAddress;
            SourceEmailPassword = sourceEmailPassword;
            EnableSsl = enableSsl;
            UseDefaultCredentials = useDefaultCredentials;
            DeliveryMethod = deliveryMethod;
        }

        /// <summary>
        /// Leaves address, password and host null, so Build throws until they are set. EnableSsl
        /// stays true only on this path, because the other constructors assign it.
        /// </summary>
        public SmtpClientBuilder()
        {
        }


        public SmtpClientBuilder(IOptions<SmtpClientOptions> options) : this(options.Value) { }

        public SmtpClientBuilder(SmtpClientOptions options)
            : this(options.Host, options.Port, options.SourceEmailAddress, options.SourceEmailPassword, options.EnableSsl, options.UseDefaultCredentials, options.DeliveryMethod)
        {

        }

        /// <summary>
        /// Each call returns a new client from the current property values, with credentials always
        /// made from the sender address and password.
        /// </summary>
        public System.Net.Mail.SmtpClient Build()
        {
            if (!IsValid())
            {
                throw new ArgumentException("SMTP client configuration is missing important values.");
            }

            return new System.Net.Mail.SmtpClient()
            {
                Port = Port,
                Host = Host,
                EnableSsl = EnableSsl,
                UseDefaultCredentials = UseDefaultCredentials,
                Credentials = new NetworkCredential(SourceEmailAddress, SourceEmailPassword),
                DeliveryMethod = DeliveryMethod
            };
        }

        /// <summary>
        /// Port is not checked, so a port of 0 passes.
        /// </summary>
        public bool IsValid()
        {
            return
                !String.IsNullOrWhiteSpace(SourceEmailAddress) &&
                !String.IsNullOrWhiteSpace(SourceEmailPassword) &&
                !String.IsNullOrWhiteSpace(Host);
        }
    }
}
