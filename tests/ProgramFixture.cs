using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DIHelpers;
using IXNEDEX.Podepisovac.Launcher;
using IXNEDEX.Podepisovac.Launcher.UrlHandling;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using Microsoft.Extensions.DependencyInjection;
using WinForms.Utils;
using Xunit;

namespace IXNEDEX.Podepisovac.Tests
{
    // The container built as Program.Main builds it, against the server replacement that tests/run.sh
    // starts on 127.0.0.1:5080 (appsettings.json). Built once for the whole run.
    public static class ProgramFixture
    {
        private static readonly Lazy<IServiceProvider> services = new(() =>
        {
            var host = DefaultDesktopDIBootstrapper.CreateDefaultAppBuilderWithServiceValidationAndDevAppSettingsForDebug()
                .ConfigureServices((context, s) => s.ConfigurePodepisovacServices(context.Configuration))
                .Build();
            DIContainer.Services = host.Services;
            return host.Services;
        });

        public static T Get<T>() => services.Value.GetRequiredService<T>();

        // The main window joined to the URL handler as Program.Main joins it (first instance = server).
        private static readonly Lazy<IXNEDEX.Podepisovac.GUI.MainWindow> mainWindow = new(() =>
        {
            var window = Get<IXNEDEX.Podepisovac.GUI.MainWindow>();
            new string[0].UseUrlHandler(window, Get<UrlHandlingProcess.UrlHandlingService>());
            return window;
        });

        public static IXNEDEX.Podepisovac.GUI.MainWindow MainWindow => mainWindow.Value;

        public static RestApiClient Client => Get<RestApiClient>();

        public static AuthState Auth => Get<AuthState>();

        // What LoginWindow does on the REST path, for tests of jobs that start logged in.
        public static void LogInAs(string username, string password)
        {
            if (Auth.User != null)
                Auth.LogOut();
            var response = Await(Client.LogInAsync(new LoginRequest { Credentials = new() { Username = username, Password = password } }));
            Auth.Session = response.AuthenticationToken;
            Auth.LogIn(response.User, AuthorizationInfoRestApiMapper.Map(Await(Client.GetAuthorizationInfoAsync())));
        }

        // Runs the WinForms message loop of the test thread until the condition holds (async void
        // handlers of the forms continue on it).
        public static void PumpUntil(Func<bool> condition, int timeoutMs = 15000)
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext or WinForms.ExceptionHandling.ThreadExceptionSynchronizationContext))
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > until)
                    throw new TimeoutException("The form did not reach the expected state.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Waits for the program's async code while pumping the loop its continuations are posted to
        // (blocking the test thread instead would deadlock once a form exists on it).
        public static T Await<T>(Task<T> task)
        {
            if (SynchronizationContext.Current is WindowsFormsSynchronizationContext or WinForms.ExceptionHandling.ThreadExceptionSynchronizationContext)
                PumpUntil(() => task.IsCompleted, 60000);
            return task.GetAwaiter().GetResult();
        }

        public static void Await(Task task) => Await(task.ContinueWith(t => { t.GetAwaiter().GetResult(); return 0; }));

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        // A screen in its own window, as the menus open it.
        public static T Show<T>(T uc) where T : Control
        {
            BasicContainerWindow.Show(uc, uc.Name);
            return uc;
        }

        // The content of the last window of that type once it is open.
        public static T Opened<T>() where T : Control
        {
            T uc = null;
            PumpUntil(() => (uc = Application.OpenForms.OfType<BasicContainerWindow>().Select(w => w.Content).OfType<T>().LastOrDefault()) != null);
            return uc;
        }

        // A private field of the owner's class or of a base class.
        public static T Field<T>(object owner, string name)
        {
            var type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Clicks the (enabled) bar item or button in the owner's field of that name.
        public static void Click(object owner, string name)
        {
            var item = Field<object>(owner, name);
            if (item is BarItem bar)
            {
                Assert.True(bar.Enabled, name);
                typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, null);
            }
            else
                ((Button)item).PerformClick();
        }

        // Picks the construction in the screen's "Stavba" lookup once its items are loaded.
        public static void ChooseStavba(Control uc, int stavbaID)
        {
            var lookUp = Field<BarEditItem>(uc, "stavbaLookUpEdit");
            List<StavbaComboBoxModel> stavby = null;
            PumpUntil(() => (stavby = ((RepositoryItemLookUpEdit)lookUp.Edit).DataSource as List<StavbaComboBoxModel>) != null);
            lookUp.EditValue = stavby.Single(s => s?.ID == stavbaID);
        }

        public static List<T> Rows<T>(Control uc) => Field<GridControl>(uc, "grid").DataSource as List<T> ?? new List<T>();

        static System.Windows.Forms.Timer boxTimer;

        // From now on the message boxes the program shows on this thread (Mono's MessageBoxForm) are
        // answered with the given result while the loop runs; their texts are collected in the list.
        public static List<string> AnswerMessageBoxes(DialogResult answer)
        {
            var texts = new List<string>();
            boxTimer?.Dispose();
            boxTimer = new System.Windows.Forms.Timer { Interval = 50 };
            boxTimer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            boxTimer.Start();
            return texts;
        }
    }
}
