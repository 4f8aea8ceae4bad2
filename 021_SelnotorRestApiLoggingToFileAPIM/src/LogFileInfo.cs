using System;

namespace Selnotor.RestApi.LoggingToFile.API.Models
{
    public class LogFileInfo : LogFileBasicInfo // for each log file for total list
    {
        /// <summary>
        /// Nullable because a file with no entries has no time range.
        /// </summary>
        public DateTimeOffset? From { get; set; }
        public DateTimeOffset? To { get; set; }
        public int LogEventsCount { get; set; }
    }
}
