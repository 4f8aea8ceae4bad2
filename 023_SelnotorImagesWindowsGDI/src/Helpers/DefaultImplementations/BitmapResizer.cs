/*
 * Draws a source image stretched onto a new blank bitmap of exactly the requested width and height
 * and returns it; the caller owns and must dispose that bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;

namespace Selnotor.Images.Windows.GDI.Helpers.DefaultImplementations
{
    public class BitmapResizer : IBitmapResizer
    {
        public Bitmap ResizeBitmap(Image image, int newWidth, int newHeight)
        {
            Bitmap newImage = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(newImage))
            {
                g.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }
    }
}
