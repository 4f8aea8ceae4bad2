/*
 * Composes the HTML report body. Each optional context value becomes one Czech-labelled,
 * HTML-encoded line ending in <br>, followed by the exception block from the injected
 * IExceptionFormatter.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace EmailExceptionReporter
{
    public class HtmlExceptionEmailFormatter : IExceptionEmailFormatter
    {
        private readonly IExceptionFormatter exceptionFormatter;

        public HtmlExceptionEmailFormatter(IExceptionFormatter exceptionFormatter)
        {
            this.exceptionFormatter = exceptionFormatter;
        }

        /// <summary>
        /// Virtual, so a subclass can replace the whole layout.
        /// </summary>
        public virtual string GetExceptionReportEmailText(
            Exception ex,
            string userMessage = null,
            string automaticDescription = null,
            string threadDescription = null,
            string userInfo = null,
            string applicationVersion = null,
            string deviceInfo = null)
        {
            string emailBody = "";

            List<string> exceptionReportMessageLines = new List<string>();
            // Only null skips a line, so an empty string still produces its label. Lines appear in
            // this fixed order whatever the argument order: userInfo "a" and userMessage "b" give
            // "Uživatel: a<br>Zpráva uživatele: b<br>" before the exception block.
            if (userInfo != null) exceptionReportMessageLines.Add($"Uživatel: {WebUtility.HtmlEncode(userInfo)}");
            if (automaticDescription != null) exceptionReportMessageLines.Add($"Automatický popis: {WebUtility.HtmlEncode(automaticDescription)}");
            if (userMessage != null) exceptionReportMessageLines.Add($"Zpráva uživatele: {WebUtility.HtmlEncode(userMessage)}");
            if (applicationVersion != null) exceptionReportMessageLines.Add($"Verze aplikace: {WebUtility.HtmlEncode(applicationVersion)}");
            if (threadDescription != null) exceptionReportMessageLines.Add($"Vlákno: {WebUtility.HtmlEncode(threadDescription)}");
            // Device info takes two lines: a heading, then the encoded value.
            if (deviceInfo != null)
            {
                exceptionReportMessageLines.Add("Informace o zařízení:");
                exceptionReportMessageLines.Add(WebUtility.HtmlEncode(deviceInfo));
            }
            
            foreach (string line in exceptionReportMessageLines)
            {
                emailBody += line + "<br>";
            }

            emailBody += exceptionFormatter.GetExceptionInfoText(ex);

            return emailBody;
        }
    }
}
