/*
 * Carries a log file's summary info plus its parsed Serilog events.
 */
using Serilog.Events;
using System.Collections.Generic;

namespace Selnotor.RestApi.LoggingToFile.API.Models
{
    public class LogFile : LogFileInfo
    {
        public List<LogEvent> LogEvents { get; set; }
    }
}
