using Selnotor.Pdf.Manipulation.API.Models;

namespace Selnotor.Pdf.Manipulation.API.Services
{
    public interface IPdfAttachmentsProcessor
    {
        /// <summary>
        /// Returns the PDF with the attachments embedded as file attachments.
        /// </summary>
        byte[] AddAttachments(byte[] pdf, List<PdfAttachment> attachments);
    }
}
