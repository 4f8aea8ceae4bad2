using System;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz;

namespace Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo
{
    /// <summary>
    /// Singleton that announces every answer received by a tracked HTTP client. The event is
    /// raised on the thread that received the answer.
    /// </summary>
    public class HttpRequestTracker
    {
        public event EventHandler<HttpRequestTrackerEventArgs> ResponseReceived;

        public void OnResponseReceived(HttpRequestTrackerEventArgs e) => ResponseReceived?.Invoke(this, e);
    }
}
