/*
 * Drives the running application through the fixture's shared helpers to check how custom-scheme
 * links are registered, received and acted on. A link is either parsed and passed straight to the
 * URL handling service together with the main window, or sent through the named pipe client so
 * that the first instance receives it. Modal boxes opened by the handlers are closed by a timer so
 * the tests keep running. Every test logs in first, because the link's userid is compared with the
 * logged-in user.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.GUI.UserControls;
using IXNEDEX.Podepisovac.Launcher;
using IXNEDEX.Podepisovac.Launcher.UrlHandling;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti;
using Microsoft.Extensions.Configuration;
using NamedPipesCommunication;
using UrlHandling.Registration;
using UrlHandlingProcess;
using UrlParsing;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Registration of the protocol, links handed to the first instance and handled by
    // IxnedexPodepisovacUrlHandlingService, the settings window.
    public class UrlHandlingTests
    {
        // Runs the action while a timer closes the message box it opens; returns the box's caption.
        private static string CloseMessageBox(Action action)
        {
            string caption = null;
            // A WinForms timer ticks on the UI thread, so it fires only while the action pumps
            // messages, for example inside a message box's modal loop.
            using var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Takes the newest modal form. The caption stays null if no box ever opened, and
                // if several boxes open, only the caption of the last one closed is returned.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (box != null) { caption = box.Text; box.Close(); }
            };
            timer.Start();
            action();
            return caption;
        }

        private static string HandleLink(string link)
        {
            return CloseMessageBox(() =>
            {
                var task = Get<IxnedexPodepisovacUrlHandlingService>().HandleUrlAction(Urlparser.Parse(link), Get<MainWindow>());
                // Keeps the message loop running so the async handler and the closing timer can
                // both make progress.
                PumpUntil(() => task.IsCompleted);
                // Rethrows any exception the handler task ended with.
                task.GetAwaiter().GetResult();
            });
        }

        /// <summary>
        /// Finds the signing control inside the main window by its control name.
        /// </summary>
        private static IxnedexPodepisovaniZaznamuUC SigningUC => Find<IxnedexPodepisovaniZaznamuUC>(Get<MainWindow>(), "ixnedexDocumentSigningUC");

        [Fact]
        public void SigningLinkLoadsTheRecordForSigning()
        {
            LogInAs("novak", "heslo1");

            HandleLink($"podepisovaci://podepsat-zaznam?id=101&userid={Auth.User.ID}");

            Assert.Equal(101, SigningUC.Pdf.ID);
            Assert.NotEmpty(SigningUC.Pdf.Data);
        }

        [Fact]
        public void LinkOfAnotherUserIsRefused()
        {
            LogInAs("novak", "heslo1");
            // Clears any record loaded by an earlier test, so the null checks below reflect only
            // this link.
            SigningUC.ResetForm();

            Assert.Equal("Chyba", HandleLink("podepisovaci://podepsat-zaznam?id=101&userid=2"));
            Assert.Null(SigningUC.Pdf);
            Assert.True(string.IsNullOrEmpty(SigningUC.IDText));
        }

        [Fact]
        public void WorkersLinkOpensPersonsAndMachineryForTheRecord()
        {
            LogInAs("novak", "heslo1");

            HandleLink($"podepisovaci://pracovnici-a-mechanizace?zaznamid=101&userid={Auth.User.ID}");

            // Single fails unless exactly one window carries this title, which proves the link
            // opened one window for record 101.
            var window = Application.OpenForms.OfType<BasicContainerWindow>().Single(w => w.TitleText == "Zaznamenávání osob a mechanizace pro záznam ID 101");
            Assert.Equal(101, ((PouzitiPracovnichSkupinUC)window.Content).Zaznam.ID);
            // Closed so that later tests do not find a leftover window.
            window.Close();
        }

        [Fact]
        public void LinksToAMissingRecordShowTheServersMessage()
        {
            LogInAs("novak", "heslo1");
            var texts = AnswerMessageBoxes(DialogResult.OK);
            // Failures of links that arrive through the pipe are not thrown to the test, so the
            // server's message is read from the box texts collected above.
            IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling.IxnedexPodepisovacGlobalWinFormsExceptionHandlerSetup.UseCustomGlobalWinFormsExceptionHandler();
            ProgramFixture.MainWindow.Show();

            Get<NamedPipeClient>().SendString("podepisovaci://podepsat-zaznam?id=999&userid=1");
            PumpUntil(() => texts.Contains("Záznam ID 999 neexistuje."));
            Get<NamedPipeClient>().SendString("podepisovaci://pracovnici-a-mechanizace?zaznamid=999&userid=1");
            // The second message must sit at index 1, so each missing-record link produced exactly
            // one message, in the order the links were sent.
            PumpUntil(() => texts.Count == 2 && texts[1] == "Záznam ID 999 neexistuje.");
        }

        [Fact]
        public void UnknownActionOnlyShowsTheMessage()
        {
            LogInAs("novak", "heslo1");
            SigningUC.ResetForm();

            // An empty caption, rather than null, means a box with no title was shown and closed.
            Assert.Equal("", HandleLink("podepisovaci://smazat-zaznam?id=101&userid=1"));
            Assert.Null(SigningUC.Pdf);
        }

        [Fact]
        public void FirstInstanceIsServerAndQueuesLinksFromTheCommandLineAndThePipe()
        {
            var service = Get<UrlHandlingService>();
            var setup = typeof(Program).Assembly.GetType("IXNEDEX.Podepisovac.Launcher.UrlHandling.PodepisovacUrlHandlerSetup");
            // The setup type is looked up by its full name and its method is invoked with the
            // command-line links, the main window and the service.
            setup.GetMethod("UseUrlHandler").Invoke(null, new object[] { new[] { "podepisovaci://podepsat-zaznam?id=101&userid=1" }, Get<MainWindow>(), service });

            Get<NamedPipeClient>().SendString("podepisovaci://podepsat-zaznam?id=102&userid=1");
            // One link comes from the command line and one from the pipe, so the queue must reach
            // two.
            PumpUntil(() => service.MessagesCountInQueue == 2);

            Assert.True(service.IsServerMode);
            // Messages come out oldest first, and each call moves on to the next message.
            Assert.Equal("podepisovaci://podepsat-zaznam?id=101&userid=1", service.GetOldestUnprocessedMessage());
            Assert.Equal("podepisovaci://podepsat-zaznam?id=102&userid=1", service.GetOldestUnprocessedMessage());
        }

        [Fact]
        public void StartRegistersTheProtocolAndSettingsUnregisterAndRegisterIt()
        {
            var registration = Get<UrlHandlingRegistrationService>();
            // Unregistering first ensures the assertion below observes a registration made by the
            // start-up method.
            registration.Unregister("podepisovaci");

            typeof(Program).GetMethod("RegisterUrlHandlingProtocol", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { Get<IConfiguration>(), false });
            Assert.Equal(Application.ExecutablePath, registration.GetRegisteredExecutablePath("podepisovaci"));

            using var window = new SettingsWindow();
            window.Show();
            // Each button click opens a message box, which the timer closes.
            CloseMessageBox(() => Find<SimpleButton>(window, "unregisterUrlProtocolButton").PerformClick());
            Assert.Null(registration.GetRegisteredExecutablePath("podepisovaci"));
            CloseMessageBox(() => Find<SimpleButton>(window, "registerUrlProtocolButton").PerformClick());
            Assert.Equal(Application.ExecutablePath, registration.GetRegisteredExecutablePath("podepisovaci"));
        }
    }
}
