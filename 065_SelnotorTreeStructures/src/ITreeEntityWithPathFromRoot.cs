namespace Selnotor.TreeStructures
{
    /// <summary>
    /// A tree entity that also keeps the path from the root down to itself.
    /// </summary>
    public interface ITreeEntityWithPathFromRoot<T> : ITreeEntity<T>, IWithParentWithPathFromRoot<T>
        where T : ITreeEntityWithPathFromRoot<T>
    {
    }
}
