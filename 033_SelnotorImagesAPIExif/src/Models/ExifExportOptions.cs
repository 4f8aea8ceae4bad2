/*
 * Holds the EXIF property categories chosen for export; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace Selnotor.Images.API.Exif.Models
{
    public class ExifExportOptions
    {
        public List<ExifPropertiesCategoryEnum> ExportedCategories = new List<ExifPropertiesCategoryEnum>();
    }
}
