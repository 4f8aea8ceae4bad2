/*
 * Turns a byte count into text and moves to kB, MB or GB once the size reaches the limit counted
 * in the smaller unit. Zero can optionally print a custom word instead.
 */
namespace Selnotor.Core.Utils.Size
{
    public class SizePrinter
    {
     
        public static string GetSizeString(long sizeBytes, int limitForLargerUnit = 512, bool useEmptyText = false, string emptyText = "empty")
        {
            if (useEmptyText && sizeBytes == 0)
                return emptyText;

            // With the default limit of 512, a size of 500 stays "500 bytes" and 600 becomes "0.6
            // kB".
            if (sizeBytes < limitForLargerUnit)
                return $"{sizeBytes} bytes";
            else if (sizeBytes < limitForLargerUnit * 1024)
                return $"{sizeBytes / (1024.0):F1} kB";
            else if (sizeBytes < limitForLargerUnit * 1024 * 1024)
                return $"{sizeBytes / 1024.0 / 1024.0:F1} MB";
            else
                return $"{sizeBytes / 1024.0 / 1024.0 / 1024.0:F1} GB";

        }

    
    }
}
