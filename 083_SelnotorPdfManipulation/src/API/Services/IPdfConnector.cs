using Selnotor.Pdf.Manipulation.API.Models;

namespace Selnotor.Pdf.Manipulation.API.Services
{
    public interface IPdfConnector
    {
        /// <summary>
        /// Joins the pages of the files in their order into one PDF; with addBookmarks each file
        /// gets a bookmark named after it at its first page.
        /// </summary>
        PdfFile Connect(List<PdfFile> files, bool addBookmarks);
    }
}
