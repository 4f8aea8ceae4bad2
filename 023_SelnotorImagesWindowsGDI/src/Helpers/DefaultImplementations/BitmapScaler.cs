/*
 * Scales an image proportionally, either by an explicit ratio or by a target for the longer side,
 * and hands the pixel work to the injected IBitmapResizer.
 */
using System;
using System.Drawing;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;

namespace Selnotor.Images.Windows.GDI.Helpers.DefaultImplementations
{
    public class BitmapScaler : IBitmapScaler
    {
        private readonly IBitmapResizer resizer;

        public BitmapScaler(IBitmapResizer resizer)
        {
            this.resizer = resizer;
        }

        public Bitmap ScaleBitmap(Image image, int newLargerDimension)
        {
            Size size = image.Size;
            int largerDimension = Math.Max(size.Width, size.Height);
            // The cast to double keeps the division from truncating; for example, 4000x3000 with a
            // target of 1000 gives a ratio of 0.25, and the ratio overload then yields 1000x750.
            double ratio = (double) newLargerDimension/largerDimension;
            return ScaleBitmap(image, ratio);
        }

        public Bitmap ScaleBitmap(Image image, double ratio)
        {
            int newWidth = (int) (image.Width*ratio);
            int newHeight = (int) (image.Height*ratio);
            return resizer.ResizeBitmap(image, newWidth, newHeight);
        }
    }
}
