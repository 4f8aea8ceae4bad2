/*
 * Projects lists of named grid models onto their Name values, either as a list of strings or as
 * one string with a line break between names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WinForms.GridHelpers.Models
{
    public static class NamedGridModelExtensions
    {
        public static string GetNamesMultiline<T>(this List<T> items) where T : NamedGridModel {
            return string.Join(Environment.NewLine, items.GetNames<T>());
        }

        public static List<string> GetNames<T>(this List<T> items) where T : NamedGridModel {
            return items.Select(item => item.Name).ToList();
        }
    }
}
