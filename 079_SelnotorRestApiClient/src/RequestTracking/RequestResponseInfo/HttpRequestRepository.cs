using System.Collections.Generic;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz;

namespace Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo
{
    /// <summary>
    /// Singleton history of the tracked requests; collects from its creation on.
    /// </summary>
    public class HttpRequestRepository
    {
        private readonly List<HttpRequestTrackerEventArgs> requests = new List<HttpRequestTrackerEventArgs>();

        public HttpRequestRepository(HttpRequestTracker tracker)
        {
            tracker.ResponseReceived += (sender, e) => { lock (requests) requests.Add(e); };
        }

        /// <summary>
        /// A copy of the history, oldest first.
        /// </summary>
        public List<HttpRequestTrackerEventArgs> GetAll()
        {
            lock (requests) return new List<HttpRequestTrackerEventArgs>(requests);
        }
    }
}
