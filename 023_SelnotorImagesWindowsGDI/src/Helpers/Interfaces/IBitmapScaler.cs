/*
 * Contract for proportional scaling, either by a longer-side target or by a ratio.
 */
using System.Drawing;

namespace Selnotor.Images.Windows.GDI.Helpers.Interfaces
{
    public interface IBitmapScaler
    {
        Bitmap ScaleBitmap(Image image, int newLargerDimension);

        Bitmap ScaleBitmap(Image image, double ratio);
    }
}
