namespace Selnotor.Files.API
{
    /// <summary>
    /// Interface implementation of the file class.
    /// A file consists of at least a name and data
    /// </summary>
    public interface IFile
    {
        string Name { get; init; }
        /// <summary>
        /// Init-only, so name and content are fixed once the file is built.
        /// </summary>
        byte[] Data { get; init; }
    }
}
