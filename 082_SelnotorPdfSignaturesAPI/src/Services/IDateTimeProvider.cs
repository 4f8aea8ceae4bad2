namespace Selnotor.Pdf.Signatures.API.Services
{
    /// <summary>
    /// Source of the signing time of signatures without a timestamp.
    /// </summary>
    public interface IDateTimeProvider
    {
        Task<DateTime> GetCurrentDateTime();
    }
}
