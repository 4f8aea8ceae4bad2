namespace Selnotor.Authentication.Sessions.API.Services
{
    /// <summary>
    /// Generates a SessionID
    /// </summary>
    public interface ISessionIDGenerator
    {
        /// <summary>
        /// Generates a SessionID
        /// </summary>
        /// <returns>The newly genrated SessionID</returns>
        string GenerateSessionID();
    }
}
