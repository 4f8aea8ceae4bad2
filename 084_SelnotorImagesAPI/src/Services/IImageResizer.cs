using Selnotor.Images.API.Models;

namespace Selnotor.Images.API.Services
{
    public interface IImageResizer
    {
        /// <summary>
        /// Shrinks the image so its larger side is at most largerDimensionPixels.
        /// </summary>
        byte[] Resize(byte[] source, int largerDimensionPixels, ResizeOptions additionalOptions);
    }
}
