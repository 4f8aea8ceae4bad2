using DevExpress.XtraEditors;
using IXNEDEX.Podepisovac.Launcher.UrlHandling;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Podepisovac.GUI.Auth;
using System;
using System.Threading.Tasks;
using DIHelpers;
using UrlHandling;
using UrlHandlingProcess;
using UrlParsing;

namespace IXNEDEX.Podepisovac.Launcher.UrlHandling;

/// <summary>
/// Connects URL arguments and messages from other instances to the main window, so only one
/// instance handles links.
/// </summary>
internal static class PodepisovacUrlHandlerSetup
{
    public static void UseUrlHandler(this string[] args, MainWindow mainWindow, UrlHandlingService urlHandlingService)
    {
        //It is necessary to always assign a message handler so the main window can use it when initializing
        mainWindow.UrlMessageHandler = url => UrlMessageHandler(url,mainWindow);
            
        // Prevent messages sent by other instances before the first message loop run
        // on the server process is handled by this process if this process is the first
        // running application instance.
        urlHandlingService.IsReadyToHandleMessages = false;

        // The handler passed here may run on a background server thread, so it marshals the work
        // to the UI thread.
        UrlHandlingMode mode = urlHandlingService.Run(args, url => UrlMessageHandler(url,mainWindow), ShowUrlMessageClientCodeFailed);
        switch (mode)
        {
            //This instance does not process URL, it was just a delegate of URL handling 
            // to some other existing application instance.
            case UrlHandlingMode.UrlProcessedBySomeOtherInstance:
                // This process exists only to forward the URL and quits before any UI is shown.
                Environment.Exit(0);
                break;
            //Continue application launch and run application as the first instance. This instance will own the server loop.
            //Message handler must be assigned. It is too late to assign it, as the server message loop could be already running.
            case UrlHandlingMode.FirstApplicationInstance:
                break;
        }
    }
        
    private static void ShowUrlMessageClientCodeFailed((string url, int timeout) data)
    {
        XtraMessageBox.Show($"URL '{data.url}' processed by the application " +
                                         $"was not received by any running application instance " +
                                         $"within requested timeout of {data.timeout} milliseconds.");
    }

    private static void UrlMessageHandler(string url, MainWindow mainWindow)
    {
        //Transfer message handling to UI (main) thread 
        UiThreadSafeUrlHandler(url, mainWindow);
    }

    private static void UiThreadSafeUrlHandler(string url, MainWindow window)
    {
        // BeginInvoke needs the window handle to exist, and the call returns without waiting for
        // the async handler.
        window.BeginInvoke(new Action(async () => await UrlHandler(url, window)));
    }
    
    private static async Task UrlHandler(string url, MainWindow window)
    {
        UrlActionModel parsedUrl = Urlparser.Parse(url);
        // Resolved on each call, which requires the DI container to be built before the first URL
        // arrives.
        await DIContainer.Get<IxnedexPodepisovacUrlHandlingService>().HandleUrlAction(parsedUrl, window);
    }
}
