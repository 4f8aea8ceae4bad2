namespace Selnotor.Certificates.Timestamps.PostSignum.API;

public interface IPostSignumTimestampService
{
    /// <summary>
    /// Asks the timestamp account (basic authentication) how many timestamps it has left.
    /// </summary>
    Task<int> GetRemainingTimestampsCount(string remainingTimestampsCountUrl, string login, string password);
}
