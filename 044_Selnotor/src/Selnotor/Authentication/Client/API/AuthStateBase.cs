/*
 * Holds the client's current user and authorization info and announces each change through events.
 * LogIn and LogOut set both values together under modificationLock, so each property setter raises
 * its own change event first, and LoggedIn or LoggedOut follows once the lock is released.
 * UpdateUserRights replaces only the authorization info of a user who is already set and then
 * raises UserRightsRefreshed.
 */
using System;
using Selnotor.Users.API.Models;

namespace Selnotor.Authentication.Client.API
{
    public class AuthStateBase<TUser, TAuthorizationInfo>
        where TUser : UserInfoBase
        where TAuthorizationInfo : class
    {
        protected readonly object modificationLock = new object();

        protected TUser _user;
        protected TAuthorizationInfo _authorizationInfo;

        public virtual void LogIn(TUser user, TAuthorizationInfo authorizationInfo)
        {
            // UserChanged and AuthorizationInfoChanged handlers run while this lock is held.
            lock (modificationLock)
            {
                this.User = user;
                this.AuthorizationInfo = authorizationInfo;
            }

            // Raised outside the lock, after both values are in place.
            OnLoggedIn();
        }

        public event EventHandler LoggedIn;

        protected virtual void OnLoggedIn()
        {
            LoggedIn?.Invoke(this, EventArgs.Empty);
        }

        public virtual void LogOut()
        {
            lock (modificationLock)
            {
                // Setting null still raises both change events, even when the values were already
                // null.
                this.User = null;
                this.AuthorizationInfo = null;
            }

            OnLoggedOut();
        }

        public event EventHandler LoggedOut;

        protected virtual void OnLoggedOut()
        {
            LoggedOut?.Invoke(this, EventArgs.Empty);
        }

        public TUser User
        {
            get { return _user; }
            protected set
            {
                _user = value;

                OnUserChanged();
            }
        }

        public event EventHandler UserChanged;

        protected virtual void OnUserChanged()
        {
            UserChanged?.Invoke(this, EventArgs.Empty);
        }

        public TAuthorizationInfo AuthorizationInfo
        {
            get { return _authorizationInfo; }
            protected set
            {
                _authorizationInfo = value;

                OnAuthorizationInfoChanged();
            }
        }

        public event EventHandler AuthorizationInfoChanged;

        protected virtual void OnAuthorizationInfoChanged()
        {
            AuthorizationInfoChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void UpdateUserRights(TAuthorizationInfo newRights)
        {
            // Null rights would make IsLoggedIn false without a LogOut, so they are rejected.
            if (newRights == null)
                throw new InvalidOperationException();

            if (this.User == null)
                throw new InvalidOperationException();

            this.AuthorizationInfo = newRights;

            OnUserRightsRefreshed();
        }

        public event EventHandler UserRightsRefreshed;

        protected virtual void OnUserRightsRefreshed()
        {
            UserRightsRefreshed?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoggedIn
        {
            get
            {
                // LogIn with a user but null authorization info leaves this false.
                return this.User != null && this.AuthorizationInfo != null;
            }
        }


    }
}
