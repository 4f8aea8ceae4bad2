namespace Selnotor.TreeStructures
{
    /// <summary>
    /// An object with a parent and children, as TreeObjectMapper copies it.
    /// </summary>
    public interface ITreeObject<T> : IWithParent<T>, IWithChildren<T>
    {
    }
}
