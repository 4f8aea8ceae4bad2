/*
 * Declares format detection from a byte array or a memory stream's contents.
 */
using Selnotor.Images.API.Models;

namespace Selnotor.Images.Shared.Interfaces

{
    public interface IImageFormatDetector
    {
        ImageFormatEnum DetectImageFormat(byte[] image);

        ImageFormatEnum DetectImageFormat(System.IO.MemoryStream image);
    }
}
