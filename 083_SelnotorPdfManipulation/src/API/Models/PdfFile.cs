/*
 * A named PDF held entirely in memory as its bytes.
 */
namespace Selnotor.Pdf.Manipulation.API.Models
{
    public class PdfFile
    {
        public string Name { get; init; }
        public byte[] Data { get; init; }
    }
}
