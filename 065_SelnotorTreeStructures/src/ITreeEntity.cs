using Selnotor.Core.Models.Interfaces;

namespace Selnotor.TreeStructures
{
    /// <summary>
    /// An entity linked to its parent (by ParentID and Parent) and to its children.
    /// </summary>
    public interface ITreeEntity<T> : IEntity, IWithParent<T>, IWithChildren<T>
    {
    }
}
