namespace WinForms.Utils;

public static class BitmapExtensions
{
    private const int ExifOrientationId = 0x0112;

    /// <summary>
    /// Index = EXIF orientation value (1–8).
    /// </summary>
    private static readonly RotateFlipType[] OrientationToRotateFlip =
    {
        RotateFlipType.RotateNoneFlipNone, RotateFlipType.RotateNoneFlipNone, RotateFlipType.RotateNoneFlipX,
        RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate180FlipX, RotateFlipType.Rotate90FlipX,
        RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate270FlipX, RotateFlipType.Rotate270FlipNone
    };

    /// <summary>
    /// Turns a photo upright in place according to its EXIF orientation and drops the tag, so it is not applied twice.
    /// </summary>
    public static void AdjustJpgRotation(this Image image)
    {
        if (image == null || !image.PropertyIdList.Contains(ExifOrientationId)) return;

        int orientation = BitConverter.ToUInt16(image.GetPropertyItem(ExifOrientationId).Value, 0);
        if (orientation > 1 && orientation < OrientationToRotateFlip.Length)
        {
            image.RotateFlip(OrientationToRotateFlip[orientation]);
        }
        image.RemovePropertyItem(ExifOrientationId);
    }
}
