/*
 * Resizes encoded image bytes so the longer side fits a pixel limit, keeping the source format.
 * Resize detects the format from the raw bytes, maps it to a GDI+ format and dispatches to a
 * per-format virtual method. Each of those funnels into ResizeInternal, which probes the size,
 * decodes, scales through IBitmapScaler and re-encodes through IBitmapExporter. Only JPEG is
 * routed through the EXIF preserver, which receives the resize step as a function to run. All
 * collaborators are injected and held read-only, and the instance keeps no per-call state.
 */
using System;
using System.Drawing;

using Selnotor.Images.API.Exif.Services;
using Selnotor.Images.API.Models;
using Selnotor.Images.API.Services;
using Selnotor.Images.Shared.Interfaces;
using System.Drawing.Imaging;
using System.IO;
using Selnotor.Images.Windows.GDI.Helpers.Mappers;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;

namespace Selnotor.Images.Windows.GDI
{
    public class WindowsImageResizer : IImageResizer
    {
        private readonly IImageFormatDetector imageFormatDetector;
        private readonly IExifInfoPreserver exifInfoPreserver;
        private readonly IBitmapExporter bitmapExporter;
        private readonly IBitmapScaler bitmapScaler;
        private readonly IWindowsImageSizeDetector imageSizeDetector;

        public WindowsImageResizer(IImageFormatDetector imageFormatDetector, IExifInfoPreserver exifInfoPreserver,
            IBitmapExporter bitmapExporter, IBitmapScaler bitmapScaler, IWindowsImageSizeDetector imageSizeDetector)
        {
            this.imageFormatDetector = imageFormatDetector;
            this.exifInfoPreserver = exifInfoPreserver;
            this.bitmapExporter = bitmapExporter;
            this.bitmapScaler = bitmapScaler;
            this.imageSizeDetector = imageSizeDetector;
        }

        public byte[] Resize(byte[] source, int largerDimensionPixels, ResizeOptions additionalOptions)
        {
            // Detector output that the mapper does not recognise throws ArgumentException here,
            // before any of the branches below is tried.
            ImageFormat imageFormat = WindowsImageFormatMapper.Map(imageFormatDetector.DetectImageFormat(source));

            if (imageFormat.Equals(ImageFormat.Jpeg))
            {
                return ResizeJpg(source, largerDimensionPixels, additionalOptions);
            }
            if (imageFormat.Equals(ImageFormat.Png))
            {
                return ResizePng(source, largerDimensionPixels, additionalOptions);
            }
            if (imageFormat.Equals(ImageFormat.Tiff))
            {
                return ResizeTiff(source, largerDimensionPixels, additionalOptions);
            }
            if (imageFormat.Equals(ImageFormat.Gif))
            {
                return ResizeGif(source, largerDimensionPixels, additionalOptions);
            }
            if (imageFormat.Equals(ImageFormat.Bmp))
            {
                return ResizeBmp(source, largerDimensionPixels, additionalOptions);
            }
            throw new ArgumentException("Unsupported image format");
        }

        protected virtual byte[] ResizeJpg(byte[] source, int largerDimensionPixels, ResizeOptions options)
        {
            // The lambda captures the size limit, the options and the JPEG format, so the EXIF
            // preserver only has to supply the bytes to resize and gets encoded bytes back.
            Func<byte[], byte[]> func = bytes =>
                ResizeInternal(bytes, largerDimensionPixels, options, ImageFormat.Jpeg);
            return exifInfoPreserver.ProcessAndPreserveExif(source, func, options.ExifOptions);
        }

        /// <summary>
        /// Non-JPEG formats skip EXIF handling and go straight to the shared resize path; because
        /// these methods are virtual, a subclass can change one format's handling alone.
        /// </summary>
        protected virtual byte[] ResizePng(byte[] source, int largerDimensionPixels, ResizeOptions options)
        {
            return ResizeInternal(source, largerDimensionPixels, options, ImageFormat.Png);
        }

        protected virtual byte[] ResizeBmp(byte[] source, int largerDimensionPixels, ResizeOptions options)
        {
            return ResizeInternal(source, largerDimensionPixels, options, ImageFormat.Bmp);
        }

        protected virtual byte[] ResizeTiff(byte[] source, int largerDimensionPixels, ResizeOptions options)
        {
            return ResizeInternal(source, largerDimensionPixels, options, ImageFormat.Tiff);
        }

        protected virtual byte[] ResizeGif(byte[] source, int largerDimensionPixels, ResizeOptions options)
        {
            return ResizeInternal(source, largerDimensionPixels, options, ImageFormat.Gif);
        }

        protected virtual byte[] ResizeInternal(byte[] source, int newLargerDimension, ResizeOptions additionalOptions, ImageFormat imageFormat)
        {
            using (MemoryStream ms1 = new MemoryStream(source))
            {
                Size imgSize = imageSizeDetector.GetSizePixels(ms1);
                // Both sides must fit for the early return. For example, with a limit of 1024, an
                // 800x600 image comes back as the same array instance rather than a copy, while a
                // 2048x1536 image goes on to be scaled to 1024x768.
                if (imgSize.Width <= newLargerDimension && imgSize.Height <= newLargerDimension) // if both width and height are already smaller than new limits
                {
                    return source;
                }

                // The size probe has already read from the stream, so it is rewound before the full
                // bitmap is decoded from the same stream.
                ms1.Position = 0;
                using (Bitmap bitmap = new Bitmap(ms1))
                {
                    // The scaler computes the ratio from the decoded bitmap's longer side and
                    // returns a new bitmap. The exporter then encodes it in the format fixed by
                    // the calling per-format method, and only JPEG uses the ExportOptions quality.
                    Bitmap resizedBitmap = bitmapScaler.ScaleBitmap(bitmap, newLargerDimension);
                    return bitmapExporter.Export(resizedBitmap, imageFormat, additionalOptions.ExportOptions);
                }
            }
        }
    }
}
