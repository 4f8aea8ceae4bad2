/*
 * Read-only carrier of the exception passed to the two before-handling events.
 */
using System;

namespace WinForms.ExceptionHandling
{
    public class ExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; }

        public ExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }
}
