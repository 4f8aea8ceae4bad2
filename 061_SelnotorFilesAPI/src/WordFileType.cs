namespace Selnotor.Files.API;

using Selnotor.Files.API;

/// <summary>
/// Represents a Word file type.
/// </summary>
public class WordFileType : FileTypeBase
{
    /// <summary>
    /// Gets the file type.
    /// </summary>
    public override FileType FileType => FileType.Word;
}
