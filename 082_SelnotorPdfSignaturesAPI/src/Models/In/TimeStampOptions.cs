namespace Selnotor.Pdf.Signatures.API.Models.In
{
    /// <summary>
    /// RFC 3161 timestamp server and its credentials.
    /// </summary>
    public class TimeStampOptions
    {
        public string Url { get; init; }
        public string Username { get; init; }
        public string Password { get; init; }
    }
}
