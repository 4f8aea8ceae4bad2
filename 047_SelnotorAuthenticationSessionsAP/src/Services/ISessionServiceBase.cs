using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.In;
using Selnotor.Authentication.Sessions.API.Models.Out;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Sessions.API.Services
{
    /// <summary>
    /// Core session operations: lookup by SessionID, creation from a SessionCreateDTO, and removal.
    /// Create takes only user and version IDs, so an ISessionIDGenerator is presumably what
    /// supplies the SessionID; that dependency is not declared here. Sessions are identified to
    /// callers by the string SessionID, not the integer ID. DeleteAll and DeleteAllExpired report
    /// how many rows were removed, so zero means nothing matched rather than failure;
    /// DeleteAllExpired is suited to periodic cleanup jobs.
    /// </summary>
    public interface ISessionServiceBase
        <TSession, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum> where
            TSession : SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum> where
            TApplicationAuthDTO: ApplicationAuthDTOBase<TApplicationEnum> where
            TApplicationVersionAuthDTO: ApplicationVersionAuthDTOBase<TApplicationAuthDTO, TApplicationEnum> where
            TApplicationEnum: Enum
    {
        /// <summary>
        /// Gets detailed data from a Session with a given ID
        /// </summary>
        /// <param name="sessionID">The Session's ID</param>
        /// <returns>Detailed <see cref="SessionBase"/> from the Session requested</returns>
        Task<TSession> Get(string sessionID);
        /// <summary>
        /// Gets detailed data from all Sessions
        /// </summary>
        /// <returns>A list of all Sessions with detailed <see cref="SessionBase"/></returns>
        Task<List<TSession>> GetAll();
        /// <summary>
        /// Creates a new Session
        /// </summary>
        /// <param name="data">The DTO needed to create a Session</param>
        /// <returns>Detailed <see cref="SessionBase"/> from the created Session</returns>
        Task<TSession> Create(SessionCreateDTO data);
        /// <summary>
        /// Deletes a Session
        /// </summary>
        /// <param name="sessionID">The <see cref="SessionBase.SessionID"/> of the Session</param>
        Task Delete(string sessionID);
        /// <summary>
        /// Deletes all Sessions of a User
        /// </summary>
        /// <param name="userID">The User's ID</param>
        /// <returns>The number of Sessions that were deleted</returns>
        Task<int> DeleteAll(int userID);
        /// <summary>
        /// Deletes all Expired Sessions
        /// </summary>
        /// <returns>The number of Sessions that were deleted</returns>
        Task<int> DeleteAllExpired();
    }
}
