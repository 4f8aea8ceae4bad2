/*
 * Reporter settings read through the options pattern. The recipient and CC lists start empty
 * rather than null, and the send timeout defaults to 10 000 ms.
 */
using System.Collections.Generic;
using Microsoft.Extensions.Options;

namespace EmailExceptionReporter
{
    public class EmailExceptionReporterOptions
    {
        public string EmailSubject { get; set; }
        public List<string> DestinationEmailAddresses { get; set; } = new List<string>();
        public List<string> CCToAddresses { get; set; } = new List<string>();
        /// <summary>
        /// Timeout is in milliseconds.
        /// </summary>
        public int TimeoutMs { get; set; } = 10_000;
    }
}
