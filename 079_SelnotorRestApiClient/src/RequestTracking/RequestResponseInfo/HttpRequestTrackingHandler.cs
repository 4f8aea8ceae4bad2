/*
 * A delegating handler in the client's HTTP pipeline that times each request. Once the response
 * has arrived, it reports the request's method, URL, status and duration to the shared
 * HttpRequestTracker.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz;

namespace Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo
{
    /// <summary>
    /// Measures each request and hands it to the tracker when the answer comes.
    /// </summary>
    public class HttpRequestTrackingHandler : DelegatingHandler
    {
        private readonly HttpRequestTracker tracker;

        public HttpRequestTrackingHandler(HttpRequestTracker tracker)
        {
            this.tracker = tracker;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The start time is read from the local clock before sending, and the stopwatch
            // measures the duration regardless of clock changes.
            var time = DateTime.Now;
            var stopwatch = Stopwatch.StartNew();
            // If the inner call throws (network failure or cancellation), the exception passes
            // through and nothing is reported. Only completed responses are tracked, error
            // statuses included.
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            tracker.OnResponseReceived(new HttpRequestTrackerEventArgs
            {
                Time = time,
                Method = request.Method.Method,
                Url = request.RequestUri?.ToString(),
                StatusCode = (int)response.StatusCode,
                Duration = stopwatch.Elapsed
            });
            return response;
        }
    }
}
