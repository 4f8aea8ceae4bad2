/*
 * Raises async events by awaiting each subscribed handler in subscription order, one after
 * another, for both the generic and the plain delegate forms.
 */
using System;
using System.Threading.Tasks;


namespace Selnotor.Core.AsyncEvents
{
    public static class AsyncEventExtensions
    {
        public static async Task InvokeAsync<TEventArgs>(this AsyncEventHandler<TEventArgs> asyncEvent,
            object sender, TEventArgs eventArgs)
            where TEventArgs : EventArgs
        {
            // An event with no subscribers is a null delegate, so there is nothing to await.
            if (asyncEvent is null)
                return;

            // GetInvocationList splits the multicast delegate so that each handler's Task is
            // awaited. A handler that throws stops the handlers after it.
            foreach (AsyncEventHandler<TEventArgs> handler in asyncEvent.GetInvocationList())
                await handler(sender, eventArgs);
        }

        public static async Task InvokeAsync(
            this AsyncEventHandler asyncEvent, object sender, EventArgs eventArgs)
        {
            if (asyncEvent is null)
                return;

            foreach (AsyncEventHandler handler in asyncEvent.GetInvocationList())
                await handler(sender, eventArgs);
        }
    }
}
