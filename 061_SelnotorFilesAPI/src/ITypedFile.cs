namespace Selnotor.Files.API
{
    /// <summary>
    /// Typed implementation of IFile
    /// </summary>
    public interface ITypedFile : IFile
    {
        /// <summary>
        /// Init-only like Name and Data, so the type cannot change later.
        /// </summary>
        FileType Type { get; init; }
    }
}
