/*
 * Runs a login dialog that signs the user in either through a REST client or through a backend
 * path, then hands the user and authorization info to a shared auth state. The stored username,
 * password, remember flag and auto-login flag live in the static CredentialsHelper. The form
 * copies them into its controls on load and writes checkbox changes straight back. Every attempt,
 * whether from the button, from Enter in the password box or from automatic login on load, goes
 * through TryLogIn. TryLogIn serializes attempts with a one-slot semaphore and blocks closing the
 * window while a request runs. Recognised failures are shown in message boxes and keep the form
 * open, while a success closes it.
 */
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using IXNEDEX.Selnotor.API.Models.Authentication.Credentials;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Authentication.Credentials.API.Exceptions;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.CredentialsPersisting;
using WinForms.Utils;

namespace OrliOko.Desktop
{
    public partial class LoginWindow : XtraFormWithInheritedIcon
    {
        /// <summary>
        /// Shared login state. It receives the session, user and authorization info on success, and
        /// its LoggedOut event is subscribed in the public constructor.
        /// </summary>
        private readonly AuthState authState;
        private readonly RestApiClient client;
        /// <summary>
        /// Read by LoginWindow_FormClosing. It is false only between SetLoggingInUIState and
        /// UnsetLoggingInUIState, so the window cannot close mid-request.
        /// </summary>
        public bool CanClose { get; set; } = true;
        private bool _autoLogInUsingSession;
        /// <summary>
        /// An initial and maximum count of 1 makes this a mutex. TryLogInInternal relies on
        /// CurrentCount being 0 to confirm that its caller holds it.
        /// </summary>
        private readonly SemaphoreSlim LogInLock = new(1, 1);
        private readonly string DefaultButtonText = "Přihlásit";
        private readonly string ProgressButtonText = "Přihlašování ...";

        private LoginWindow()
        {
            InitializeComponent();
            ButtonText = DefaultButtonText;
        }
        /// <summary>
        /// Clears the stored session info on logout, so a later start cannot log in automatically
        /// with a session that was ended.
        /// </summary>
        private void AuthState_LoggedOut(object sender, EventArgs e)
        {
            CredentialsHelper.ForgetSessionInfo();
        }
        public bool UseSessionForAutomaticLogin
        {
            get => _autoLogInUsingSession;
            set
            {
                // Session login is done only in the REST path, so UseRestApi must be set to true
                // before this is set to true, or the setter throws.
                if (value && !UseRestApi) throw new InvalidOperationException("Cannot set UseSessionForAutomaticLogin to true when UseRestApi is false");
                _autoLogInUsingSession = value;
            }
        }
        public bool UseRestApi { get; set; }
        /// <summary>
        /// When true, Load skips automatic login even if the stored auto-login flag is on.
        /// </summary>
        public bool SuppressAutoLogIn { get; set; }
        public LoginWindow(AuthState authState, RestApiClient restApiClient) : this()
        {
            this.authState = authState;
            client = restApiClient;
            authState.LoggedOut += AuthState_LoggedOut;
        }

        private string Username { get => usernameTextBox.Text; set => usernameTextBox.Text = value; }
        private string Password { get => passwordTextBox.Text; set => passwordTextBox.Text = value; }

        public string ButtonText { get => logInButton.Text; set => logInButton.Text = value; }

        public bool RememberCredentials
        {
            get => CredentialsHelper.RememberCredentials;
            set
            {
                // The flag is stored first and then the checkbox is updated. If its checked state
                // changes, rememberCredentialsCheckBox_CheckedChanged writes the same value back
                // and immediately saves or forgets the credentials.
                CredentialsHelper.RememberCredentials = value;
                rememberCredentialsCheckBox.Checked = value;
            }


        }
        public bool LogInAutomatically
        {
            get => CredentialsHelper.AutoLogIn;
            set
            {
                CredentialsHelper.AutoLogIn = value;
                // Changing the checkbox here only rewrites the same flag through
                // autoLogInCheckBox_CheckedChanged and touches no stored credentials.
                autoLogInCheckBox.Checked = value;
            }
        }
        private async void LoginWindow_Load(object sender, EventArgs e)
        {
            CredentialsHelper.UpgradeFromOlderAppVersionIfNeeded();
            SetFormDefaultValues();
            // Credentials must be loaded before the checkboxes are synced, because checking the
            // remember box saves whatever the text boxes hold. Synced first, it would save the
            // empty strings set just above.
            LoadCredentials();
            ReloadRememberCredentialsCheckBoxValue();
            ReloadAutoLogInCheckBoxValue();

            usernameTextBox.Focus();

            if (LogInAutomatically && !SuppressAutoLogIn)
            {
                // Automatic login skips the empty-field checks of the button click. With
                // UseSessionForAutomaticLogin it uses the stored session ID instead of the typed
                // credentials.
                await TryLogIn(true);
            }
        }
        private void LoadCredentials()
        {
            
            Username = CredentialsHelper.UserName;
            Password = CredentialsHelper.Password;
            
        }
        private void ReloadRememberCredentialsCheckBoxValue()
        {
            rememberCredentialsCheckBox.Checked = CredentialsHelper.RememberCredentials;
        }
        private void ReloadAutoLogInCheckBoxValue()
        {
            autoLogInCheckBox.Checked = CredentialsHelper.AutoLogIn;
        }
        private void SetFormDefaultValues()
        {
            Username = string.Empty;
            Password = string.Empty;
            ButtonText = DefaultButtonText;
        }

        private async void logInButton_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is rejected before any request. Pressing Enter in the
            // password box calls TryLogIn directly and skips these checks.
            if (string.IsNullOrWhiteSpace(Username))
            {
                XtraMessageBox.Show("Zadejte uživatelské jméno");
                return;
            }
            if(string.IsNullOrWhiteSpace(Password))
            {
                XtraMessageBox.Show("Zadejte heslo");
                return;
            }
            await TryLogIn();
        }

        private async Task TryLogIn(bool isAutoLogin = false)
        {
            // Saved before the lock is taken, so the typed values are stored even when this
            // attempt returns early or fails.
            if (RememberCredentials) SaveCredentials();
            bool closeLoginWindow = false;

            await LogInLock.WaitAsync();
            if (authState.User != null)
            {
                // Released by hand here because the try/finally that would release it has not been
                // entered yet.
                LogInLock.Release();
                return;
            }
            SetLoggingInUIState();
            try
            {
                closeLoginWindow = await TryLogInInternal(isAutoLogin);
            }
            finally
            {
                UnsetLoggingInUIState();
                LogInLock.Release();
            }

            // Close runs only after UnsetLoggingInUIState has set CanClose back to true. If it
            // were called before the finally, FormClosing would cancel it.
            if (closeLoginWindow)
            {
                Close();
            }
        }

        private void SetLoggingInUIState()
        {
            CanClose = false;
            logInButton.Enabled = false;
            ButtonText = ProgressButtonText;
        }

        private void UnsetLoggingInUIState()
        {
            logInButton.Enabled = true;
            ButtonText = DefaultButtonText;
            CanClose = true;
        }

        private async Task<bool> TryLogInInternal(bool isAutoLogin = false)
        {
            // The caller must already hold LogInLock (count 0) and no user may be logged in yet. A
            // second queued attempt that runs after a successful one returns early in TryLogIn.
            if (LogInLock.CurrentCount != 0 || authState.User != null)
                throw new InvalidOperationException("You programmer are doing something wrong");

            // Example: automatic login on load, with UseRestApi and UseSessionForAutomaticLogin
            // both true, logs in by stored session ID. A button click with the same flags still
            // sends the username and password.
            bool isSessionLogIn = isAutoLogin && UseSessionForAutomaticLogin;

            try
            {
                // The backend branch takes no session ID, so a session login happens only when
                // UseRestApi is true.
                User user = UseRestApi ?
                    (isSessionLogIn ?
                        await LogInRestApi(CredentialsHelper.SessionID)
                        : await LogInRestApi()
                    )
                : await LogInBackend();

                // Reads the stored flag rather than the checkbox, and saves the typed values again
                // only after authentication has succeeded.
                if (CredentialsHelper.RememberCredentials)
                {
                    CredentialsHelper.SaveCredentials(Username, Password);
                }

                // The authorization info is fetched before authState.LogIn. If that fetch fails,
                // the catch runs and authState gets no user.
                AuthorizationInfo authorizationInfo = await GetAuthorizationInfo(user);
                authState.LogIn(user, authorizationInfo);
                return true;
            }
            catch (Exception ex)
            {
                // Recognised failures have already shown a message and return false, which keeps
                // the window open. Anything else is rethrown to the event handler that started the
                // attempt.
                if (!TryHandleLogInFailed(ex, isSessionLogIn)) throw;
                return false;
            }
        }

        private async Task<AuthorizationInfo> GetAuthorizationInfo(User user)
        {
            if (UseRestApi) return await GetAuthorizationInfoFromRestApi();
            else return await GetAuthorizationInfoFromBackend(user);
        }

        private async Task<AuthorizationInfo> GetAuthorizationInfoFromRestApi()
        {
            return AuthorizationInfoRestApiMapper.Map(await client.GetAuthorizationInfoAsync());
        }

        private async Task<User> LogInRestApi(string sessionID = null)
        {
            SessionLoginResponse loginResponse = null;
            if (sessionID != null)
            {
                loginResponse = await client.LogInSessionAsync(sessionID);
            }
            else
            {
                LoginRequest loginRequest = new LoginRequest()
                {
                    Credentials = new()
                    {
                        Username = Username,
                        Password = Password,
                    },
                    CredentialsValidationType = default(CredentialsValidationTypeEnum),
                };
                loginResponse = await client.LogInAsync(loginRequest);
            }

            Session session = loginResponse.AuthenticationToken;

            // The session ID is kept only when both automatic login and session use are enabled,
            // so otherwise the next start has no session to reuse.
            if (LogInAutomatically && UseSessionForAutomaticLogin)
            {
                CredentialsHelper.RememberSessionID = true;
                CredentialsHelper.SessionID = session.SessionID;
            }
            // Set before returning, so the session is in place when
            // GetAuthorizationInfoFromRestApi runs afterwards.
            authState.Session = session;


            return loginResponse.User;
        }

        private bool TryHandleLogInFailed(Exception ex, bool isSessionLogin)
        {
            if (UseRestApi) return TryHandleRestApiLoginFailed(ex);
            else return TryHandleBackendLogInFailed(ex);
        }

        private bool TryHandleRestApiLoginFailed(Exception ex)
        {
            // Only problem responses carry the status and exception class name compared below. Any
            // other exception returns false and is rethrown.
            if (ex is not ApiException<ProblemDetails> apiException) return false;

            string? exceptionClassName = (string)apiException.Result.Extensions["ExceptionClassName"];

            int statusCode = apiException.Result.Status.Value;
            // Both the status and the class name must match, so a 401 with a different class name
            // is not shown as bad credentials.
            if (statusCode == 401 && exceptionClassName == nameof(InvalidCredentialsException))
            {
                // Example: an 8-character password yields a hint naming the expected length of 12
                // and the actual length of 8. Exactly 12 characters gives an empty hint.
                string passwordLengthHint = Password.Length == 12 ? string.Empty : $"Nápověda:{Environment.NewLine}Délka hesel generovaných SSO RALLALIX je 12 znaků. {Environment.NewLine}" +
                    $"Vaše heslo obsahuje {Password.Length} znaků.";
                string msg =
                    "Neznámá kombinace uživatelského jména a hesla.";

                XtraMessageBox.Show(passwordLengthHint == null ? msg : msg + Environment.NewLine + passwordLengthHint, "Chyba");
                return true;
            }
            else if (statusCode == 401 && exceptionClassName == "InvalidSessionException")
            {
                XtraMessageBox.Show("Zapamatovaná relace se serverem vypršela." + Environment.NewLine +
                    "Nebylo možné se automaticky přihlásit." + Environment.NewLine
                    + "Prosím, přihlašte se znovu.", "Chyba při přihlášení");
                return true;
            }
            else if (statusCode == 404 && exceptionClassName == "NotFoundException")
            {
                XtraMessageBox.Show("Zapamatovaná relace se serverem je neznámá." + Environment.NewLine +
                    "Nebylo možné se automaticky přihlásit." + Environment.NewLine +
                    "Prosím, přihlašte se znovu.", "Chyba při přihlášení");
                return true;
            }
            return false;
        }

        private bool TryHandleBackendLogInFailed(Exception ex)
        {
            if (ex is InvalidCredentialsException)
            {
                XtraMessageBox.Show("Neznámá kombinace uživatelského jména a hesla.");
                return true;
            }
            return false;
        }

        private void showPasswordButton_Click(object sender, EventArgs e)
        {
            // Toggles masking. The designer starts the box masked.
            passwordTextBox.Properties.UseSystemPasswordChar = !passwordTextBox.Properties.UseSystemPasswordChar;
        }

        private void rememberCredentialsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RememberCredentials = rememberCredentialsCheckBox.Checked;
            // Checking the box saves the current text at once, even before any login. Unchecking
            // deletes the stored credentials.
            if (rememberCredentialsCheckBox.Checked) CredentialsHelper.SaveCredentials(Username, Password);
            else
            {
                CredentialsHelper.ForgetCredentials();
            }
        }

        private void SaveCredentials()
        {
            CredentialsHelper.SaveCredentials(Username, Password);
        }

        private void LoginWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrives here before the focused control because the designer sets KeyPreview. During
            // a login, FormClosing still cancels this close.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private async void passwordTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts a login that is serialized with button clicks through LogInLock.
            if (e.KeyCode == Keys.Return)
            {
                await TryLogIn();
            }
        }

        private void forgetSavedInfoButton_Click(object sender, EventArgs e)
        {
            // Resets everything Load reads for automatic login and then re-syncs both checkboxes.
            // Unchecking the remember box runs its handler, which forgets the credentials once
            // more.
            CredentialsHelper.ForgetCredentials();
            CredentialsHelper.ForgetSessionInfo();
            CredentialsHelper.AutoLogIn = false;
            ReloadRememberCredentialsCheckBoxValue();
            ReloadAutoLogInCheckBoxValue();
        }

        private void LoginWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CanClose == false)
            {
                // Only cancels the close. Closing is allowed again by UnsetLoggingInUIState.
                e.Cancel = true;
            }
        }

        private void autoLogInCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag directly, so the next Load decides on automatic login from this
            // value.
            CredentialsHelper.AutoLogIn = autoLogInCheckBox.Checked;
        }
    }
}
