/*
 * Carries an exception to CustomHandleException subscribers, whose Handled flag makes the handler
 * skip its default dialog.
 */
using System;

namespace WinForms.ExceptionHandling
{
    public class CustomExceptionHandlingEventArgs : EventArgs
    {
        public bool Handled { get; set; }

        public Exception Exception { get; private set; }

        public CustomExceptionHandlingEventArgs(Exception exception)
        {
            Exception = exception;
        }
    }
}
