/*
 * Checks the global exception handler in two ways. Three known failures must each be recognised
 * and shown with their own message-box text: a file held without sharing, a failed HTTP connection
 * and a rejected log-in, plus a wrapper around the server error. A missing-file exception must not
 * be recognised. An exception thrown after an await in an async void method must reach the
 * installed WinForms handler, which shows a ThreadExceptionDialog and sends a report through the
 * api/SendEmail endpoint. Message boxes and dialogs are answered from timers, so no test waits on
 * a modal window.
 */
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo;
using WinForms.ExceptionHandling;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // The global handler's messages for known failures, and the e-mail report of any other
    // exception through the REST API.
    public class ExceptionHandlingTests
    {
        /// <summary>
        /// Returns whether the global handler recognised the exception; false is asserted for a
        /// missing file, so not every exception is claimed.
        /// </summary>
        static bool Handle(Exception ex) => IxnedexPodepisovacGlobalExceptionHandler.Handle(ex);

        /// <summary>
        /// Hands back what the action threw, or null if it completed, so each failure can be
        /// produced first and passed to the handler later.
        /// </summary>
        static Exception Catch(Action action)
        {
            try { action(); return null; } catch (Exception e) { return e; }
        }

        [Fact]
        public void FileInUseLostConnectionAndServerErrorGetTheirMessages()
        {
            var path = Path.GetTempFileName();
            Exception inUse;
            // The open stream holds the file with FileShare.None, so the second open inside the
            // using throws the in-use IOException.
            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                inUse = Catch(() => File.OpenRead(path).Dispose());
            var lost = Catch(() => new HttpClient().GetAsync("http://127.0.0.1:9/").GetAwaiter().GetResult());
            var server = Catch(() => Client.LogInAsync(new LoginRequest { Credentials = new() { Username = "novak", Password = "spatne" } }).GetAwaiter().GetResult());
            // From here every message box is answered with OK and its text collected in order, so
            // texts[0] to texts[3] follow the order of the Handle calls below.
            var texts = AnswerMessageBoxes(DialogResult.OK);
            PumpUntil(() => true);

            // The fourth exception wraps the server error, so its expected text is built from the
            // outer message plus the inner server message.
            Assert.True(Handle(inUse) && Handle(lost) && Handle(server) && Handle(new InvalidOperationException("Uložení selhalo", server)));
            Assert.False(Handle(Catch(() => File.OpenRead(path + ".chybi"))));
            // The missing-file exception was not handled and showed no box, so exactly four texts
            // are awaited.
            PumpUntil(() => texts.Count == 4);
            Assert.StartsWith("Soubor už je používán.", texts[0]);
            Assert.StartsWith("Nepodařilo se spojit se serverem", texts[1]);
            Assert.Equal("Neznámá kombinace uživatelského jména a hesla.", texts[2]);
            Assert.Equal("Uložení selhalo" + Environment.NewLine + "Chyba ze serveru:" + Environment.NewLine + texts[2], texts[3]);
        }

        /// <summary>
        /// The Task.Yield makes the throw happen after the method has returned, in a continuation
        /// on the synchronization context. An async void method gives the caller nothing to catch,
        /// so only the global handler can see it.
        /// </summary>
        static async void FailAfterAwait()
        {
            await Task.Yield();
            throw new InvalidOperationException("Chyba v testu");
        }

        [Fact]
        public void OtherExceptionOfAnAsyncHandlerIsReportedToTheServerByEmail()
        {
            LogInAs("novak", "heslo1");
            string title = null;
            // The timer keeps ticking inside the dialog's modal loop: it records the dialog title
            // and closes the dialog with Ignore so the test can go on.
            using var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.OfType<ThreadExceptionDialog>().ToList())
                {
                    title = dialog.Text;
                    dialog.DialogResult = DialogResult.Ignore;
                }
            };
            timer.Start();
            PumpUntil(() => true);
            // Counts tracked requests to the e-mail endpoint that answered 204; taking the count
            // first lets the test wait for one new report whatever earlier tests sent.
            int Sent() => Get<HttpRequestRepository>().GetAll().Count(r => r.Url.EndsWith("api/SendEmail") && r.StatusCode == 204);
            var sent = Sent();
            IxnedexPodepisovacGlobalWinFormsExceptionHandlerSetup.UseCustomGlobalWinFormsExceptionHandler();
            try
            {
                FailAfterAwait();
                PumpUntil(() => Sent() > sent);
            }
            finally
            {
                // The handler and synchronization context are process-wide, so they are reset here
                // for later tests. The custom handler is switched off, and with AutoInstall back
                // on and the context cleared, WinForms installs a fresh
                // WindowsFormsSynchronizationContext when it next needs one.
                Get<ConditionalDefaultWinFormsExceptionHandler>().Disable();
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(null);
            }
            Assert.Equal("Podepisovač pro Elektronický Stavební Deník ŘSD", title);
        }
    }
}
