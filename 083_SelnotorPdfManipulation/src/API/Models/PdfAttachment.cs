namespace Selnotor.Pdf.Manipulation.API.Models
{
    /// <summary>
    /// A file to embed into a PDF as a file attachment.
    /// </summary>
    public class PdfAttachment
    {
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        public string Description { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
