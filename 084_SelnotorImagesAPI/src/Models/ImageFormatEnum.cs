/*
 * Image file formats without explicit values, so Jpg is 0 and Bmp is 4.
 */
namespace Selnotor.Images.API.Models
{
    public enum ImageFormatEnum
    {
        Jpg,
        Png,
        Gif,
        Tiff,
        Bmp
    }
}
