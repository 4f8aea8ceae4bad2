/*
 * Turns the byte count of one file, or the summed count of a file list, into text via
 * SizePrinter.GetSizeString.
 */
namespace Selnotor.Files.API
{
    #region Usings

    using System.Collections.Generic;
    using System.Linq;
    using Selnotor.Core.Utils.Size;

    #endregion

    #region FileSizeExtensions
    public static class FileSizeExtensions
    {
        public static string GetSizeString(this IFile file, int limitForLargerUnit = 512)
        {
            return SizePrinter.GetSizeString(file.Data.Length, limitForLargerUnit, false, "empty");
        }

        public static string GetSizeString<TFile>(this IList<TFile> files, 
            int limitForLargerUnit = 512) where TFile : IFile
        {
            // Lengths are widened to long before summing, so totals beyond int range do not
            // overflow.
            return SizePrinter.GetSizeString(files.Sum(file => (long)file.Data.Length), limitForLargerUnit, false, "empty");
        }
    }
    #endregion
}
