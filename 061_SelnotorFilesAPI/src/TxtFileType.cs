namespace Selnotor.Files.API;

using Selnotor.Files.API;

/// <summary>
/// Represents a TXT file type.
/// </summary>
public class TxtFileType : FileTypeBase
{
    /// <summary>
    /// Gets the file type.
    /// </summary>
    public override FileType FileType => FileType.Txt;
}
