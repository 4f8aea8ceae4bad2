/*
 * Embeds files into an existing PDF with PdfSharp. Each attachment is added as an embedded file,
 * and its file specification then gets a description and a creation date. The modified document is
 * saved into a new byte array.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Selnotor.Pdf.Manipulation.API.Models;
using Selnotor.Pdf.Manipulation.API.Services;

namespace Selnotor.Pdf.Manipulation
{
    public class PdfAttachmentsProcessor : IPdfAttachmentsProcessor
    {
        public byte[] AddAttachments(byte[] pdf, List<PdfAttachment> attachments)
        {
            using var document = PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Modify);
            foreach (var attachment in attachments)
            {
                document.AddEmbeddedFile(attachment.FileName, new MemoryStream(attachment.Data));
                // The file specification just added: its description and the file's creation date.
                var names = document.Internals.Catalog.Elements.GetDictionary("/Names").Elements.GetDictionary("/EmbeddedFiles").Elements.GetArray("/Names");
                // The last entry of the EmbeddedFiles name array is taken to be the file just
                // added, so this step relies on AddEmbeddedFile appending its reference at the
                // end.
                var spec = (PdfDictionary)((PdfSharp.Pdf.Advanced.PdfReference)names.Elements[names.Elements.Count - 1]).Value;
                spec.Elements.SetString("/Desc", attachment.Description ?? "");
                var file = spec.Elements.GetDictionary("/EF").Elements.GetDictionary("/F");
                file.Elements["/Params"] = new PdfDictionary(document) { Elements = { ["/CreationDate"] = new PdfDate(attachment.CreationDate) } };
            }
            using var output = new MemoryStream();
            // Passing false leaves the output stream open, so ToArray can read it before the using
            // block disposes it.
            document.Save(output, false);
            return output.ToArray();
        }
    }
}
