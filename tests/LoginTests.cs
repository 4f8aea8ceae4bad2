/*
 * Drives the log-in through the same service and window the application uses, then checks the
 * authentication state, the remembered session and what MainWindow shows. LogInThroughWindow is
 * the shared driver: a timer fills in each attempt in the login window, clicks the button and
 * finally closes the window, and the collected message-box texts come back for assertions. The
 * fixture's state is shared between tests. So each test logs out first where that matters, and
 * resets the auto-log-in flag in a finally.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.GUI.Auth;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;
using OrliOko.Desktop;
using WinForms.CredentialsPersisting;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Status bar "Přihlásit" → LoginUIService → LoginWindow → server → AuthState → MainWindow's menus.
    public class LoginTests
    {
        // Shows the login window (show) and, from its message loop, types each attempt and clicks
        // "Přihlásit" once the previous attempt is over (its message box answered); then closes it.
        static List<string> LogInThroughWindow(Action show, params (string user, string password)[] attempts)
        {
            // Starts logged out so the window performs a real log-in instead of finding a user
            // already set.
            if (Auth.User != null)
                Auth.LogOut();
            var texts = AnswerMessageBoxes(DialogResult.OK);
            var window = Get<LoginWindow>();
            int step = 0;
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Waits while the window is hidden, the button is disabled by a running attempt,
                // or the previous attempt's message box has not yet been counted. For the
                // two-attempt test the steps are: type the empty name (step 1), its box makes the
                // count 1, type the wrong password (step 2), its box makes the count 2, then
                // close. After a successful attempt no box arrives, so every later tick returns
                // here.
                if (!window.Visible || !Find<SimpleButton>(window, "logInButton").Enabled || texts.Count < step)
                    return;
                if (step == attempts.Length) { window.Close(); return; }
                Find<TextEdit>(window, "usernameTextBox").Text = attempts[step].user;
                Find<TextEdit>(window, "passwordTextBox").Text = attempts[step++].password;
                // The click is posted with BeginInvoke, so the tick returns before the log-in
                // starts and its message box is not shown from inside the tick handler.
                window.BeginInvoke(new Action(Find<SimpleButton>(window, "logInButton").PerformClick));
            };
            timer.Start();
            PumpUntil(() => true);
            // The timer is started before show(), so its ticks run while the window is open.
            show();
            return texts;
        }

        [Fact]
        public void LogInWithAutoLogInRemembersTheSessionAndLogOutForgetsIt()
        {
            CredentialsHelper.AutoLogIn = true;
            try
            {
                // No message box means the log-in succeeded; with AutoLogIn on, the new session
                // must be the one stored.
                Assert.Empty(LogInThroughWindow(Get<LoginUIService>().ShowLoginWindow, ("novak", "heslo1")));
                Assert.Equal(1, Auth.User.ID);
                Assert.Equal(Auth.Session.SessionID, CredentialsHelper.SessionID);
                Auth.LogOut();
                Assert.Equal("", CredentialsHelper.SessionID);
            }
            finally { CredentialsHelper.AutoLogIn = false; }
        }

        [Fact]
        public void EmptyNameAndWrongPasswordShowTheirMessagesAndStayLoggedOut()
        {
            var texts = LogInThroughWindow(Get<LoginUIService>().ShowLoginWindow, ("", "heslo1"), ("novak", "spatne"));

            Assert.False(Auth.IsLoggedIn);
            Assert.Equal("Zadejte uživatelské jméno", texts[0]);
            Assert.StartsWith("Neznámá kombinace uživatelského jména a hesla.", texts[1]);
        }

        [Fact]
        public void AutoLogInAtStartUsesTheRememberedSession()
        {
            if (Auth.User != null)
                Auth.LogOut();
            // A session for the second user is created directly through the API and stored as the
            // remembered one, so the later assertion on user ID 2 proves TryAutoLogIn used it.
            CredentialsHelper.SessionID = Client.LogInAsync(new LoginRequest { Credentials = new() { Username = "svoboda", Password = "heslo2" } }).Result.AuthenticationToken.SessionID;
            CredentialsHelper.AutoLogIn = true;
            // As at a new start: only "Přihlásit" suppresses the automatic log-in.
            Get<LoginWindow>().SuppressAutoLogIn = false;
            try
            {
                // With no attempts, step already equals attempts.Length, so the timer only closes
                // the window if it appears; an empty list means no error box was shown.
                Assert.Empty(LogInThroughWindow(Get<LoginUIService>().TryAutoLogIn));
            }
            finally { CredentialsHelper.AutoLogIn = false; }

            Assert.Equal(2, Auth.User.ID);
        }

        [Fact]
        public void MenusShowWhatTheUsersGlobalRightsAllow()
        {
            var main = Get<MainWindow>();
            // The menu items are private fields of MainWindow and are read by reflection.
            BarItem Item(string name) => (BarItem)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // Items that depend on global rights: all are visible for user 1 and none for user 2.
            var byRights = new[] { "administraceItem", "roleItem", "roleUzivateluItem", "importDatItem", "prehledyZaCelySystemItem", "clientHttpRequestsTrackingButton", "nepodepsaneZaznamyVsechUzivateluButton" };

            LogInAs("novak", "heslo1");
            Assert.All(byRights, n => Assert.True(Item(n).IsVisible(), n));
            LogInAs("svoboda", "heslo2");
            Assert.True(Item("stavebniObjektyButton").IsVisible());
            Assert.All(byRights, n => Assert.False(Item(n).IsVisible(), n));
            Auth.LogOut();
            Assert.False(Item("stavebniObjektyButton").IsVisible());
            Assert.True(Item("logInBarButton").IsVisible());
        }

        [Fact]
        public void DetailsShowTheUsersRolesOnConstructionsAndPermissions()
        {
            LogInAs("novak", "heslo1");
            AnswerMessageBoxes(DialogResult.OK);
            // Recursive walk over every nested control, so the ToolStrip holding "Detaily" is
            // found at any depth.
            IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));
            All(Get<MainWindow>()).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Detaily").PerformClick();
            var window = Application.OpenForms.OfType<BasicContainerWindow>().Last();
            try
            {
                List<T> Rows<T>(string uc) => Find<DevExpress.XtraGrid.GridControl>(Find<Control>(window, uc), "grid").DataSource as List<T>;
                // Both grids are filled asynchronously, so the test pumps until each data source
                // is a non-empty list; the null-conditional keeps the condition false while a
                // source is still unset.
                PumpUntil(() => Rows<UserWithRolesForScopeGridModel>("scopedAuthorizationInfoUC")?.Count > 0 && Rows<OpravneniGridModel>("opravneniUC")?.Count > 0);
                Assert.Equal("Detaily uživatele Ing. Jan Novák (ID 1)", window.Text);
                Assert.Equal("jan.novak@stavby-praha.example", Find<TextEdit>(window, "emailTextEdit").Text);
                Assert.Equal(new[] { "D35 Opatovice - Časy: Stavbyvedoucí", "I/37 Obchvat Chrudimi: Stavbyvedoucí" }, Rows<UserWithRolesForScopeGridModel>("scopedAuthorizationInfoUC").Select(r => r.StavbaStr + ": " + r.Role));
                Assert.Equal("0012345", Rows<OpravneniGridModel>("opravneniUC").Single().Cislo);
            }
            finally { window.Close(); }
        }
    }
}
