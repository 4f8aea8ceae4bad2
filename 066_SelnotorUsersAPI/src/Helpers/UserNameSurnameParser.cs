/*
 * Splits the input on whitespace and drops every token containing a period, which strips titles.
 * It then returns the first remaining token as the name and joins the rest with spaces as the
 * surname.
 */
using System;
using System.Linq;

namespace Selnotor.Users.API.Helpers
{
    public class UserNameSurnameParser
    {
        public static (string Name, string Surname) StripTitles(string fullNameWithTitles)
        {
            var parts = fullNameWithTitles.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var partsClean = parts.Where(part => !part.Contains(".")).ToList();
            if (partsClean.Count < 2)
            {
                throw new ArgumentException();
            }
            var lastIndex = partsClean.Count - 1;
            // Fewer than two kept tokens throws ArgumentException. A comma is cut from the last
            // token only: "Ing. Anna Kral, Ph.D." gives ("Anna", "Kral").
            if (partsClean[lastIndex].EndsWith(","))
            {
                partsClean[lastIndex] = partsClean[lastIndex].Replace(",", String.Empty);
            }
            var name = partsClean.First();
            var surname = string.Join(" ", partsClean.Skip(1));
            return (name, surname);
        }
    }
}
