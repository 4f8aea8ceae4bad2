namespace Selnotor.Images.API.Models
{
    public class ExportOptions
    {
        /// <summary>
        /// JPEG quality 0-100.
        /// </summary>
        public long JpgExportQuality { get; set; } = 90;
    }
}
