using Selnotor.Files.API;

namespace Selnotor.Files.API;

/// <summary>
/// Represents an Excel file type.
/// </summary>
public class ExcelFileType : FileTypeBase
{
    /// <summary>
    /// Gets the file type.
    /// </summary>
    public override FileType FileType
    {
        // Always Excel, whatever the file's name or content holds.
        get { return FileType.Excel; }
    }
}
