/*
 * Opens a caller-supplied login window modally in two ways: an explicit login with automatic
 * sign-in suppressed, or an automatic attempt made only when stored credentials allow it.
 */
namespace IXNEDEX.Podepisovac.GUI.Auth
{
    public class LoginUIService
    {
        private readonly OrliOko.Desktop.LoginWindow window;

        public LoginUIService(OrliOko.Desktop.LoginWindow loginWindow)
        {
            this.window = loginWindow;
        }


        public void ShowLoginWindow()
        {
            window.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            window.UseRestApi = true;
            window.UseSessionForAutomaticLogin = true;
            // Only this method sets SuppressAutoLogIn; TryAutoLogIn leaves it at whatever value
            // the window holds.
            window.SuppressAutoLogIn = true;
            window.ShowDialog();
        }

        public void TryAutoLogIn()
        {
            // Shows nothing if auto-login is off or the stored session ID is null or empty.
            if (!WinForms.CredentialsPersisting.CredentialsHelper.AutoLogIn || string.IsNullOrEmpty(WinForms.CredentialsPersisting.CredentialsHelper.SessionID))
                return;

            window.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            window.UseRestApi = true;
            window.UseSessionForAutomaticLogin = true;
            window.ShowDialog();
        }
    }
}
