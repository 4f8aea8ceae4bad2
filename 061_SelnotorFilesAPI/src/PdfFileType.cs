using Selnotor.Files.API;

namespace Selnotor.Files.API;

/// <summary>
/// Represents a PDF file type.
/// </summary>
public class PdfFileType : FileTypeBase
{
    /// <summary>
    /// Gets the file type.
    /// </summary>
    public override FileType FileType => FileType.Pdf;
}
