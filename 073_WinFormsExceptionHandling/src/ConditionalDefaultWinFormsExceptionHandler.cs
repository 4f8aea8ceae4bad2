/*
 * Routes unhandled exceptions from the Windows Forms UI thread and from the AppDomain through
 * three events. Unless a subscriber marks the exception as handled, it then shows the standard
 * thread exception dialog. Enable changes the synchronization context of the thread that calls it.
 */
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Windows.Forms;

namespace WinForms.ExceptionHandling
{
    public class ConditionalDefaultWinFormsExceptionHandler
    {
        private readonly ConditionalDefaultWinFormsExceptionHandlerOptions options;

        /// <summary>
        /// Accepts a null options wrapper or a null Value; the dialog then keeps its own title.
        /// </summary>
        public ConditionalDefaultWinFormsExceptionHandler(IOptions<ConditionalDefaultWinFormsExceptionHandlerOptions> options)
        {
            this.options = options?.Value;
        }

        public event EventHandler<ExceptionEventArgs> BeforeCustomHandleException;

        public event EventHandler<CustomExceptionHandlingEventArgs> CustomHandleException;

        public event EventHandler<ExceptionEventArgs> BeforeDefaultHandleException;

        /// <summary>
        /// Calling this twice subscribes each handler twice, so every exception would run the
        /// events and the dialog twice.
        /// </summary>
        public void Enable()
        {
            Application.ThreadException += HandleUIThreadException;
            AppDomain.CurrentDomain.UnhandledException += HandleNonUIThreadException;
            // Kept by Application.Run only while it installs no context of its own.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new ThreadExceptionSynchronizationContext());
        }

        /// <summary>
        /// Only detaches the two handlers; the synchronization context and the AutoInstall setting
        /// made by Enable stay in place.
        /// </summary>
        public void Disable()
        {
            Application.ThreadException -= HandleUIThreadException;
            AppDomain.CurrentDomain.UnhandledException -= HandleNonUIThreadException;
        }

        private void HandleNonUIThreadException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; any other object reaches the events and
            // the dialog as null.
            HandleException(e.ExceptionObject as Exception);
        }

        private void HandleUIThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception);
        }

        /// <summary>
        /// All CustomHandleException subscribers share one args object, so the last value left in
        /// Handled decides whether the default steps run.
        /// </summary>
        private void HandleException(Exception ex)
        {
            BeforeCustomHandleException?.Invoke(this, new ExceptionEventArgs(ex));

            var customExceptionHandlingEventArgs = new CustomExceptionHandlingEventArgs(ex);
            CustomHandleException?.Invoke(this, customExceptionHandlingEventArgs);

            if (customExceptionHandlingEventArgs.Handled)
                return;

            BeforeDefaultHandleException?.Invoke(this, new ExceptionEventArgs(ex));
            DefaultHandleException(ex);
        }

        private void DefaultHandleException(Exception ex)
        {
            ShowDefaultWinFormsExceptionHandlerWindow(ex);
        }

        private void ShowDefaultWinFormsExceptionHandlerWindow(Exception ex)
        {
            // Looks up the dialog type by its full name in the Windows Forms assembly and builds
            // it with the exception as its only constructor argument.
            var winFormsExceptionHandlingType = typeof(Form).Assembly.GetType(typeof(ThreadExceptionDialog).FullName);
            var winFormsExceptionHandler = (Form)Activator.CreateInstance(winFormsExceptionHandlingType, ex);
            if (options?.ThreadExceptionDialogWindowTitleText != null)
            {
                winFormsExceptionHandler.Text = options.ThreadExceptionDialogWindowTitleText;
            }
            // Abort exits the application; any other result returns and lets it keep running.
            if (winFormsExceptionHandler.ShowDialog() == DialogResult.Abort)
                Application.Exit();
        }
    }

    public class ConditionalDefaultWinFormsExceptionHandlerOptions
    {
        public string ThreadExceptionDialogWindowTitleText { get; set; }
    }
}
