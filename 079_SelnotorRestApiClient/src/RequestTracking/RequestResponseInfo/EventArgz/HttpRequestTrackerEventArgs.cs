/*
 * Data for one tracked request and its response, plus a helper that formats it as a single line of
 * text with a chosen separator.
 */
using System;

namespace Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz
{
    /// <summary>
    /// One tracked request with its answer.
    /// </summary>
    public class HttpRequestTrackerEventArgs : EventArgs
    {
        public DateTime Time { get; set; }
        public string Method { get; set; }
        public string Url { get; set; }
        public int StatusCode { get; set; }
        public TimeSpan Duration { get; set; }

        public string GetString(string separator, bool includeDuration, string dateTimeFormat)
        {
            var text = string.Join(separator, Time.ToString(dateTimeFormat), Method, Url, StatusCode);
            // The duration is truncated to whole milliseconds, e.g. with separator " | " a 1.8 ms
            // call ends in "| 1 ms".
            return includeDuration ? text + separator + (int)Duration.TotalMilliseconds + " ms" : text;
        }
    }
}
