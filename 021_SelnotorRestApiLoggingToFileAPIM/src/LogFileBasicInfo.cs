/*
 * Holds a log file's name and size, with no parsed contents.
 */
namespace Selnotor.RestApi.LoggingToFile.API.Models
{
    public class LogFileBasicInfo // for not parsed files
    {
        public long SizeBytes { get; set; }
        public string Size { get; set; }
        public string FileName { get; set; }
    }
}
