/*
 * Translates the library's own image format enum into the matching GDI+ ImageFormat, so callers
 * can compare against and encode with System.Drawing formats. Five values are mapped, and anything
 * else, including integers cast outside the enum, throws ArgumentException, which is how
 * WindowsImageResizer.Resize rejects formats it cannot handle.
 */
using System;
using System.Drawing.Imaging;
using Selnotor.Images.API.Models;

namespace Selnotor.Images.Windows.GDI.Helpers.Mappers
{
    public class WindowsImageFormatMapper
    {
        public static ImageFormat Map(ImageFormatEnum imageFormat)
        {
            switch (imageFormat)
            {
                case ImageFormatEnum.Jpg:
                {
                    return ImageFormat.Jpeg;
                }
                case ImageFormatEnum.Png:
                {
                    return ImageFormat.Png;
                }
                case ImageFormatEnum.Gif:
                {
                    return ImageFormat.Gif;
                }
                case ImageFormatEnum.Tiff:
                {
                    return ImageFormat.Tiff;
                }
                case ImageFormatEnum.Bmp:
                {
                    return ImageFormat.Bmp;
                }
                default:
                {
                    throw new ArgumentException("Unsupported image format");
                }
            }
        }
    }
}
