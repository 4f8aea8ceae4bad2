using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Core;
using System;
using System.Threading.Tasks;

namespace Selnotor.Authentication.Sessions.API.Facades
{
    /// <summary>
    /// Narrower than the session service: callers here can only fetch a session through its
    /// SessionID and cannot create, list or delete sessions. Type arguments must satisfy the same
    /// chain as SessionBase so the returned TSession matches the version types.
    /// </summary>
    public interface ISessionValidationFacadeBase
            <TApplicationVersionAuthDTO, TApplicationAuthDTO, TApplicationEnum, TSession> where
            TApplicationVersionAuthDTO: ApplicationVersionAuthDTOBase<TApplicationAuthDTO, TApplicationEnum> where
            TApplicationAuthDTO : ApplicationAuthDTOBase<TApplicationEnum> where
            TApplicationEnum : Enum where
            TSession : SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
    {
        /// <summary>
        /// Retrieve detailed data from a Session requiring it's SessionID to be valid
        /// </summary>
        /// <param name="sessionID">The session's ID</param>
        /// <returns>Detailed <see cref="SessionBase"/> from the Session requested</returns>
        Task<TSession> GetValid(string sessionID);
    }
}
