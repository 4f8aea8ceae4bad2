/*
 * Merges PDFs in list order into one new document by importing every page. When requested, it adds
 * one top-level bookmark per file, pointing at that file's first page.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Selnotor.Pdf.Manipulation.API.Models;
using Selnotor.Pdf.Manipulation.API.Services;

namespace Selnotor.Pdf.Manipulation
{
    public class PdfConnector : IPdfConnector
    {
        public PdfFile Connect(List<PdfFile> files, bool addBookmarks)
        {
            using var result = new PdfDocument();
            foreach (var file in files)
            {
                using var input = PdfReader.Open(new MemoryStream(file.Data), PdfDocumentOpenMode.Import);
                PdfPage first = null;
                foreach (PdfPage page in input.Pages)
                {
                    var added = result.AddPage(page);
                    // Remembers the first page copied from this file for its bookmark, so a file
                    // with no pages gets no bookmark.
                    first ??= added;
                }
                if (addBookmarks && first != null) result.Outlines.Add(file.Name, first);
            }
            using var output = new MemoryStream();
            result.Save(output, false);
            // The merged file takes the name of the first input file.
            return new PdfFile { Name = files.FirstOrDefault()?.Name, Data = output.ToArray() };
        }
    }
}
