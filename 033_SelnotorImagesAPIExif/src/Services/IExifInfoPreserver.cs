using System;
using Selnotor.Images.API.Exif.Models;

namespace Selnotor.Images.API.Exif.Services
{
    /// <summary>
    /// Base interface for exif preserving operations implementations
    /// </summary>
    public interface IExifInfoPreserver
    {
        /// <summary>
        /// Main method of the module, processes source image passed as byte[], returns processed result as source of the same type
        /// </summary>
        /// <param name="source">Source passed as byte[], as image</param>
        /// <param name="processingFunction">Processing image function for source passed as byte[]</param>
        /// <param name="options">Options of specific exif descriptions categories, which should be supplied in result.</param>
        /// <returns>Processed image passed as byte[]</returns>
        byte[] ProcessAndPreserveExif(byte[] source, Func<byte[], byte[]> processingFunction, ExifExportOptions options);
    }
}
