/*
 * Keeps the current session alongside the user and authorization info inherited from
 * AuthStateBase, and raises SessionChanged whenever Session is assigned. LogOut resets all three
 * under the inherited lock and then signals logout.
 */
using System;
using Selnotor.Authentication.Applications.API.Models;
using Selnotor.Authentication.Client.API;
using Selnotor.Authentication.Sessions.API.Models.Out;
using Selnotor.Authentication.Sessions.Middleware.Client;
using Selnotor.Users.API.Models;

namespace Selnotor.Authentication.Client.Sessions.API
{
    public class RestApiAuthStateBase<TUser, TAuthorizationInfo, TSession, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        : AuthStateBase<TUser, TAuthorizationInfo>,
        ISessionAuthState<TSession, TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TUser : UserInfoBase
        where TAuthorizationInfo : class
        where TSession : SessionBase<TApplicationAuthDTO, TApplicationVersionAuthDTO, TApplicationEnum>
        where TApplicationAuthDTO : ApplicationAuthDTOBase<TApplicationEnum>
        where TApplicationVersionAuthDTO : ApplicationVersionAuthDTOBase<TApplicationAuthDTO, TApplicationEnum>
        where TApplicationEnum : Enum
    {
        protected TSession _session;
        public TSession Session
        {
            get { return _session; }
            // Each assignment fires the event, even when the value is unchanged or null.
            set { _session = value; OnSessionChanged(); }
        }

        public event EventHandler SessionChanged;
        protected virtual void OnSessionChanged()
        {
            SessionChanged?.Invoke(this, EventArgs.Empty);
        }

        public override void LogOut()
        {
            lock (modificationLock)
            {
                // The Session setter below raises SessionChanged while modificationLock is still
                // held, so its handlers run under the lock.
                User = default(TUser);
                Session = default(TSession);
                AuthorizationInfo = default(TAuthorizationInfo);

            }
            // Raised after the lock is released, so logged-out handlers do not run while holding
            // modificationLock.
            OnLoggedOut();
        }

    }
}
