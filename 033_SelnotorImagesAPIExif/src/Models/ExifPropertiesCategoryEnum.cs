/*
 * Names the selectable EXIF property groups, with All and None listed as ordinary values.
 */
namespace Selnotor.Images.API.Exif.Models
{
    public enum ExifPropertiesCategoryEnum
    {
        RotationInfo,
        BasicPhotoInfo,
        JPGColorInfo,
        GPSInfo,
        ThumbnailBasicInfo,
        All,
        None
    }
}
