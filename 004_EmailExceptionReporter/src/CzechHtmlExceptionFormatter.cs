/*
 * Renders an exception as an HTML fragment of four Czech-labelled lines: the method that raised
 * it, the type name, the message and the full ToString text. Each value is HTML-encoded.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Selnotor.Exceptions.Extensions;

namespace EmailExceptionReporter
{
    public class CzechHtmlExceptionFormatter : IExceptionFormatter
    {
        public string GetExceptionInfoText(Exception ex)
        {
            List<string> lines = new List<string>();
            lines.Add($"Metoda, která vyvolala výjimku: {WebUtility.HtmlEncode(ex.GetExceptionCauseMethodName())}");
            lines.Add($"Typ výjimky: {WebUtility.HtmlEncode(ex.GetType().Name)}");
            lines.Add($"Zpráva výjimky: {WebUtility.HtmlEncode(ex.Message)}");
            lines.Add($"Stack trace: {WebUtility.HtmlEncode(ex.ToString())}");

            // The lines are joined by <br> with no trailing break, so callers must add one before
            // anything appended after.
            return String.Join("<br>", lines);
        }
    }
}
