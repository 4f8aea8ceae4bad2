/*
 * Identifies an image format by comparing its leading bytes with five fixed signatures, returning
 * the mapped enum value or throwing ArgumentException when none match; the stream overload copies
 * its bytes into an array and reuses the array check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Images.API.Models;
using Selnotor.Images.Shared.Interfaces;

namespace Selnotor.Images.Shared.DefaultImplementations
{
    public class ImageFormatDetector : IImageFormatDetector
    {
        private static readonly byte[] PNG = new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 };
        private static readonly byte[] JPG = new byte[] { 255, 216, 255 };
        private static readonly byte[] GIF = new byte[] { 71, 73, 70, 56 };
        private static readonly byte[] TIFF = new byte[] { 73, 73, 42, 0 };
        private static readonly byte[] BMP = new byte[] { 66, 77 };

        /// <summary>
        /// Signatures are tried in this order and the first match is returned.
        /// </summary>
        private static readonly List<byte[]> ImageHeaders = new List<byte[]> { JPG, PNG, GIF, TIFF, BMP };

        /// <summary>
        /// Keys are these same array instances; byte[] keys compare by reference, so lookups
        /// succeed only with them.
        /// </summary>
        private static readonly Dictionary<byte[], ImageFormatEnum> Mapping = new Dictionary<byte[], ImageFormatEnum>
		{
			{ JPG, ImageFormatEnum.Jpg },
			{ PNG, ImageFormatEnum.Png },
			{ GIF, ImageFormatEnum.Gif },
			{ TIFF, ImageFormatEnum.Tiff },
			{ BMP, ImageFormatEnum.Bmp }
		};

        public ImageFormatEnum DetectImageFormat(byte[] imageBytes)
        {

            foreach (var headerBytes in ImageHeaders)
            {
                // Input shorter than a signature yields fewer bytes, so SequenceEqual is false;
                // empty input matches nothing.
                if (imageBytes.Take(headerBytes.Length).SequenceEqual(headerBytes))
                {
                    return Mapping[headerBytes];
                }
            }

            throw new ArgumentException("Unsupported image type.");
        }

        public ImageFormatEnum DetectImageFormat(System.IO.MemoryStream imageBytes)
        {
            var max = ImageHeaders.Max(x => x.Length);

            using (var ms = new System.IO.MemoryStream(max))
            {
                // Copies from the source's current position onward, moving that position to the
                // end.
                imageBytes.CopyTo(ms, max);
                var bytes = ms.ToArray();
                return DetectImageFormat(bytes);
            }
        }
    }
}
