using System;
using System.Threading;
using System.Windows.Forms;

namespace WinForms.ExceptionHandling
{
    /// <summary>
    /// The UI thread's context that raises Application.ThreadException for an exception of a posted
    /// callback (an async void handler after its await); Mono's WinForms context drops it.
    /// </summary>
    public class ThreadExceptionSynchronizationContext : SynchronizationContext
    {
        private readonly SynchronizationContext uiContext = new WindowsFormsSynchronizationContext();

        public override void Post(SendOrPostCallback d, object state) =>
            uiContext.Post(s => { try { d(s); } catch (Exception e) { Application.OnThreadException(e); } }, state);

        public override void Send(SendOrPostCallback d, object state) => uiContext.Send(d, state);
    }
}
