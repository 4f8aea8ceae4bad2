/*
 * Subclasses report their FileType value through the abstract property below.
 */
namespace Selnotor.Files.API
{
    #region FileTypeBase

    public abstract class FileTypeBase
    {
        public abstract FileType FileType { get; }
    }
    #endregion
}
