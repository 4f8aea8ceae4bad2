using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Sessions.API.Services
{
    /// <summary>
    /// Administrative view keyed by user rather than by a single session. It also inherits GetAll
    /// from IGetAllService, so GetAll(int) here is an overload. The type parameter order differs
    /// from ISessionServiceBase, so implementers must map arguments by position carefully. Delete
    /// and DeleteAll return no count here, unlike the same names on ISessionServiceBase, so a class
    /// implementing both needs explicit interface implementation for DeleteAll.
    /// </summary>
    public interface ISessionAdministrationServiceBase
        <TSession, TApplication, TApplicationVersion, TApplicationEnum> : IGetAllService<TSession> where
            TSession : SessionBase<TApplication, TApplicationVersion, TApplicationEnum> where
            TApplication : ApplicationAuthDTOBase<TApplicationEnum> where
            TApplicationVersion : ApplicationVersionAuthDTOBase<TApplication, TApplicationEnum> where
            TApplicationEnum : Enum
    {
        /// <summary>
        /// Gets all data from all Sessions of a User
        /// </summary>
        /// <param name="userID">The User's ID</param>
        /// <returns>A list of <see cref="SessionBase"/> with all data from the Sessions</returns>
        Task<List<TSession>> GetAll(int userID);
        /// <summary>
        /// Gets all data from all NOT EXPIRED Sessions of a User
        /// </summary>
        /// <param name="userID">The User's ID</param>
        /// <returns>A list of <see cref="SessionBase"/> with all data from the Sessions</returns>
        Task<List<TSession>> GetAllNotExpired(int userID);
        /// <summary>
        /// Changes the expiration date of a Session
        /// </summary>
        /// <param name="sessionID">The <see cref="SessionBase.SessionID"/> of the Session to change</param>
        /// <param name="newExpirationDate">The new <see cref="SessionBase.Expires"/> for the Session</param>
        Task ChangeExpirationDate(string sessionID, DateTime newExpirationDate);
        /// <summary>
        /// Deletes a Session
        /// </summary>
        /// <param name="sessionID">The <see cref="SessionBase.SessionID"/> of the Session</param>
        Task Delete(string sessionID);
        /// <summary>
        /// Deletes all Sessions of a User
        /// </summary>
        /// <param name="userID">The User's ID</param>
        Task DeleteAll(int userID);
    }
}
