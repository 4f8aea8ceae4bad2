/*
 * Encodes a GDI+ bitmap into a byte array in a chosen image format. The public Export turns
 * ExportOptions into encoder parameters, where only JPEG gets a quality setting. It then hands off
 * to the private Export, which writes the bitmap into a memory stream. JPEG and PNG encoders are
 * looked up once at construction and reused, while other formats are looked up on each export.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Selnotor.Images.API.Models;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;

namespace Selnotor.Images.Windows.GDI.Helpers.DefaultImplementations
{
    public class BitmapExporter : IBitmapExporter
    {
        private readonly ImageCodecInfo _cachedJpgEncoder;
        private readonly ImageCodecInfo _cachedPngEncoder;

        /// <summary>
        /// While these two calls run, both cache fields are still null, so GetEncoder takes its
        /// enumeration path for each, and the results then become the cached values.
        /// </summary>
        public BitmapExporter()
        {
            //eager load the codecs we need most commonly
            _cachedJpgEncoder = GetEncoder(ImageFormat.Jpeg);
            _cachedPngEncoder = GetEncoder(ImageFormat.Png);
        }

        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg) && _cachedJpgEncoder != null)
            {
                return _cachedJpgEncoder;
            }
            if (format.Equals(ImageFormat.Png) && _cachedPngEncoder != null)
            {
                return _cachedPngEncoder;
            }
            // Searches the installed encoders for one whose FormatID matches the format's Guid;
            // First throws InvalidOperationException when none matches.
            return ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == format.Guid); // we can also cache the codecs we need less often, but this is not default impl af anyway
        }

        private static EncoderParameters GetJPGEncoderParams(long exportQuality)
        {
            EncoderParameters jpgParams = new EncoderParameters(1);
            // Quality is passed as a long, and the JPEG encoder reads it as a 0 to 100 level,
            // where higher keeps more detail and gives larger output.
            jpgParams.Param[0] = new EncoderParameter(Encoder.Quality, exportQuality);
            return jpgParams;
        }

        private static EncoderParameters GetDefaultEncoderParams()
        {
            return new EncoderParameters(0);
        }

        public byte[] Export(Bitmap image, ImageFormat format, ExportOptions options)
        {
            EncoderParameters encoderParams = GetEncoderParams(format, options);
            return Export(image, format, encoderParams);
        }

        private static EncoderParameters GetEncoderParams(ImageFormat format, ExportOptions options)
        {
            if (format.Equals(ImageFormat.Jpeg))
            {
                return GetJPGEncoderParams(options.JpgExportQuality);
            }
            return GetDefaultEncoderParams(); // we don't support using options for non-JPG images
        }

        private byte[] Export(Bitmap bitmap, ImageFormat imageFormat, EncoderParameters encoderParams)
        {
            ImageCodecInfo encoder = GetEncoder(imageFormat);
            using (MemoryStream ms = new MemoryStream())
            {
                if (imageFormat.Equals(ImageFormat.Jpeg))
                {
                    bitmap.Save(ms, encoder, encoderParams);
                }
                else
                {
                    bitmap.Save(ms, imageFormat);
                }
                return ms.ToArray();
            }
        }
    }
}
