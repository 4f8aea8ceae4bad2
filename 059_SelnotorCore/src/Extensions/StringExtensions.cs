/*
 * String helpers that strip all whitespace or shorten text to a fixed length with a trailing
 * marker.
 */
using System;
using System.Linq;

namespace Selnotor.Core.Extensions
{
    public static class StringExtensions
    {
        public static string RemoveWhitespace(this string value)
        {
            return new string(value.Where(c => !Char.IsWhiteSpace(c)).ToArray());
        }

        public static string Ellipsis(this string text, int maxLength, string ellipsis = "...")
        {
            if (maxLength < ellipsis.Length)
            {
                throw new ArgumentException($"{text} is too short for ellipsis to length {maxLength}");

            }

            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
            {
                return text;
            }

            // Leaves room for the marker so the result is exactly maxLength long, e.g. "Hello
            // world" with 8 gives "Hello" plus "...".
            return text.Substring(0, maxLength - ellipsis.Length) + ellipsis;
        }
    }
}
