/*
 * Reads an image's dimensions from a stream without validating the full image data, and truncates
 * the reported float dimensions to integers.
 */
using System.Drawing;
using System.IO;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;

namespace Selnotor.Images.Windows.GDI
{
    public class WindowsImageSizeDetector : IWindowsImageSizeDetector
    {
        public Size GetSizePixels(MemoryStream imageStream)
        {
            SizeF sizeF = GetImageDimensionsInternal(imageStream);
            return new Size((int)sizeF.Width, (int)sizeF.Height);
        }

        private static SizeF GetImageDimensionsInternal(MemoryStream imageStream)
        {
            SizeF sizeF;
            // Passing false for validation lets GDI+ skip verifying the image data; the using
            // block disposes the image once its size has been copied.
            using (Image image = Image.FromStream(imageStream, false, false))
            {
                sizeF = image.PhysicalDimension;
            }
            return sizeF;
        }
    }
}
