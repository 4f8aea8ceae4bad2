/*
 * Contract for building a full report body from an exception plus optional context strings such as
 * the user message, version and device info.
 */
using System;

namespace EmailExceptionReporter
{
    public interface IExceptionEmailFormatter
    {
        string GetExceptionReportEmailText(
            Exception ex,
            string userMessage = null,
            string automaticDescription = null,
            string threadDescription = null,
            string userInfo = null,
            string applicationVersion = null,
            string deviceInfo = null);
    }
}
