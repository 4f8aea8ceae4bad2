/*
 * Contract for turning one exception into a text block.
 */
using System;

namespace EmailExceptionReporter
{
    public interface IExceptionFormatter
    {
        string GetExceptionInfoText(Exception ex);
    }
}
