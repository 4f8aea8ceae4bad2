/*
 * Reads the Nazev of named items, either as a list or as one string with a platform newline
 * between entries. An empty sequence gives an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Models
{
    public static class INamedExtensions
    {

        public static string GetNamesMultiline<T>(this IEnumerable<T> items)
            where T : INamed
        {
            return string.Join(Environment.NewLine, items.GetNames());
        }

        public static List<string> GetNames<T>(this IEnumerable<T> items)
            where T : INamed
        {
            return items.Select(item => item.Nazev).ToList();
        }



    }
}
