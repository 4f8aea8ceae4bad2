/*
 * Checks the start-up path and the REST client without screens. It resolves MainWindow from the
 * fixture's container and runs its private version check, makes a tracked write that it then
 * undoes, and expects status 401 for a wrong API key and for a missing session. The write test
 * undoes its change in finally, so the shared server data stays as the other tests expect it.
 */
using System.Reflection;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.Launcher;
using Selnotor.RestApi.Client.Exceptions;
using Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // The container as Program builds it, the version check at start, reads and
    // writes through RestApiClient against the server replacement.
    public class StartAndRestApiTests
    {
        [Fact]
        public void ContainerResolvesMainWindowAndPassesTheVersionCheck()
        {
            var mainWindow = ProgramFixture.MainWindow;

            // CheckVersionInternal is private and returns a Task, so it is invoked by reflection
            // and awaited; any exception it throws fails the test.
            var check = (Task)typeof(MainWindow).GetMethod("CheckVersionInternal", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainWindow, null);
            Await(check);

            Assert.Equal(new Version(1, 0, 0), Await(Client.GetMyApplicationVersionAsync()).Version);
        }

        [Fact]
        public void WriteThroughTheClientChangesTheServersData()
        {
            LogInAs("novak", "heslo1");
            string tracked = null;
            // Each response overwrites tracked, so after the reads it holds the last response,
            // which is the GetAllStitky call.
            EventHandler<global::Selnotor.RestApi.Client.RequestTracking.RequestResponseInfo.EventArgz.HttpRequestTrackerEventArgs> track = (s, e) => tracked = e.GetString("|", true, "H:mm:ss.fff");
            Get<HttpRequestTracker>().ResponseReceived += track;
            try
            {
                Assert.Equal(1, Await(Client.AssociateZaznamyToStitekAsync(1, new List<int> { 102 })));
                Assert.Contains(102, Await(Client.GetAllStitkyAsync(1)).Single(s => s.ID == 1).ZaznamIDs);
                Assert.Contains("GetAllStitky", tracked);
            }
            finally
            {
                Get<HttpRequestTracker>().ResponseReceived -= track;
                // Runs even when an assertion fails: it detaches the handler and removes the
                // association, so record 102 is left without Stitek 1.
                Await(Client.UnassociateZaznamyFromStitekAsync(1, new List<int> { 102 }));
            }
            Assert.DoesNotContain(102, Await(Client.GetAllStitkyAsync(1)).Single(s => s.ID == 1).ZaznamIDs);
        }

        [Fact]
        public void WrongApiKeyIsRefusedByTheServer()
        {
            // A double underscore in an environment variable name maps to a nested configuration
            // key, so the host built below reads the wrong key.
            Environment.SetEnvironmentVariable("HttpRequestApiKeyAuthOptions__ApiKey", "wrong-key");
            try
            {
                var host = DIHelpers.DefaultDesktopDIBootstrapper.CreateDefaultAppBuilderWithServiceValidationAndDevAppSettingsForDebug()
                    .ConfigureServices((context, s) => s.ConfigurePodepisovacServices(context.Configuration)).Build();
                var client = (IXNEDEX.Selnotor.RestApi.Client.RestApiClient)host.Services.GetService(typeof(IXNEDEX.Selnotor.RestApi.Client.RestApiClient));

                var ex = Assert.ThrowsAny<ApiException>(() => Await(client.GetMyApplicationVersionAsync()));
                Assert.Equal(401, ex.StatusCode);
            }
            finally
            {
                // Cleared in finally so that hosts built later in the same process read the
                // configured key again.
                Environment.SetEnvironmentVariable("HttpRequestApiKeyAuthOptions__ApiKey", null);
            }
        }

        [Fact]
        public void WithoutSessionTheServerRefusesData()
        {
            // LogOut is called only when a user is logged in; Session is then cleared in either
            // case, so the request carries no session.
            if (Auth.User != null)
                Auth.LogOut();
            Auth.Session = null;

            Assert.Equal(401, Assert.ThrowsAny<ApiException>(() => Await(Client.GetAuthorizedStavbyAsync())).StatusCode);
        }
    }
}
