/*
 * Contract for drawing an image onto a new bitmap of exact dimensions.
 */
using System.Drawing;

namespace Selnotor.Images.Windows.GDI.Helpers.Interfaces
{
    public interface IBitmapResizer
    {
        Bitmap ResizeBitmap(Image image, int newWidth, int newHeight);
    }
}
