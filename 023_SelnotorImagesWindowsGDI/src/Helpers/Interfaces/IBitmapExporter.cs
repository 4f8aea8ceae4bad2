/*
 * Contract for encoding a bitmap to bytes in a given format using export options.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Selnotor.Images.API.Models;

namespace Selnotor.Images.Windows.GDI.Helpers.Interfaces
{
    public interface IBitmapExporter
    {
        byte[] Export(Bitmap image, ImageFormat format, ExportOptions options);
    }
}
