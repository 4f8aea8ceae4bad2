/*
 * Holds one attachment's raw bytes and the file name it is sent under.
 */
namespace EmailExceptionReporter
{
    public class EmailAttachment
    {
        public byte[] Data { get; set; }
        public string FileName { get; set; } = string.Empty;
    }
}
