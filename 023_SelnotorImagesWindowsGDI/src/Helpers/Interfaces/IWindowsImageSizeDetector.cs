/*
 * Contract for reading an image's size from a memory stream.
 */
using System.Drawing;
using System.IO;

namespace Selnotor.Images.Windows.GDI.Helpers.Interfaces
{
    public interface IWindowsImageSizeDetector
    {
        Size GetSizePixels(MemoryStream imageStream);
    }
}
