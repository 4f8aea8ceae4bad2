/*
 * Delegate types for events whose handlers return a Task, so that whoever raises the event can
 * await them through InvokeAsync.
 */
using System;
using System.Threading.Tasks;

namespace Selnotor.Core.AsyncEvents
{
    public delegate Task AsyncEventHandler(
       object sender, EventArgs e);

    public delegate Task AsyncEventHandler<TEventArgs>(
        object sender, TEventArgs e) where TEventArgs : EventArgs;
}
