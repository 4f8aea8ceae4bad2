/*
 * Formats a byte array's length as a readable size through SizePrinter.
 */
namespace Selnotor.Core.Utils.Size
{
    public static class ByteArrayExtensions
    {
        public static string GetSizeString(this byte[] data, int limitForLargerUnit = 512)
            => SizePrinter.GetSizeString(data.Length, limitForLargerUnit);

    }
}
