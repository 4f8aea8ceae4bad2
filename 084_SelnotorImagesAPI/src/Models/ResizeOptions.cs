/*
 * Resize settings that group the EXIF and export options, both created by default so neither
 * starts out null.
 */
using Selnotor.Images.API.Exif.Models;

namespace Selnotor.Images.API.Models
{
    public class ResizeOptions
    {
        public ExifExportOptions ExifOptions { get; set; } = new ExifExportOptions();
        public ExportOptions ExportOptions { get; set; } = new ExportOptions();
    }
}
