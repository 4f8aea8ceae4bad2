using Selnotor.Files.API;

namespace Selnotor.Files.API;

/// <summary>
/// Represents an image file type.
/// </summary>
public class ImageFileType : FileTypeBase
{
    /// <summary>
    /// Gets the file type.
    /// </summary>
    public override FileType FileType => FileType.Image;
}
