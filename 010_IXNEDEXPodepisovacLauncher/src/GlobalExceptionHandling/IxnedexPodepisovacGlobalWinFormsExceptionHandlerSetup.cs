/*
 * Hooks the application's handlers into the conditional WinForms exception handler and enables it.
 * When a debugger is attached it subscribes nothing and does not enable the handler.
 * SendExceptionEmail is attached to the before-default-handling event, and CustomHandleException
 * sets Handled from IxnedexPodepisovacGlobalExceptionHandler.Handle.
 */
using DevExpress.XtraEditors;
using System.Diagnostics;
using DIHelpers;
using IXNEDEX.Podepisovac.Launcher.EmailExceptionReporter;
using WinForms.ExceptionHandling;

namespace IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;

internal class IxnedexPodepisovacGlobalWinFormsExceptionHandlerSetup
{
    public static void UseCustomGlobalWinFormsExceptionHandler()
    {
        var globalWinFormsExceptionHandler = DIContainer.Get<ConditionalDefaultWinFormsExceptionHandler>();

        if (Debugger.IsAttached)
        {
            return;
        }

        globalWinFormsExceptionHandler.CustomHandleException += CustomHandleException;
        globalWinFormsExceptionHandler.BeforeDefaultHandleException += SendExceptionEmail;

        globalWinFormsExceptionHandler.Enable();
    }

    /// <summary>
    /// This is async void because it is an event handler, so the code raising the event continues
    /// without waiting for the email to be sent.
    /// </summary>
    private static async void SendExceptionEmail(object sender, ExceptionEventArgs e)
    {
        await DIContainer.Get<PodepisovacEmailExceptionReporter>().SendErrorReportEmail(e.Exception);
    }

    private static void CustomHandleException(object sender, CustomExceptionHandlingEventArgs e)
    {
        bool handled = IxnedexPodepisovacGlobalExceptionHandler.Handle(e.Exception);
        e.Handled = handled;
    }
}
